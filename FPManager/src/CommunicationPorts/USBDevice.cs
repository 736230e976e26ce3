/*
 * Holds plain records for USB and COM devices: identifiers, interface position, link and native
 * handles for USB, and a port name and virtual flag for COM. Each constructor fills the strings
 * with "" and the handles with IntPtr.Zero. SetValues overwrites every property from another
 * instance, giving a shallow copy whose handles point to the same native objects.
 */
using System;

namespace Custom.FPManager.CommunicationPorts
{
    [System.Reflection.Obfuscation(Feature = "preserve-identity")]
    internal class USBDevice
    {
        public string Vid { get; set; }
        public string Pid { get; set; }
        public string SN { get; set; }
        public bool Multinterface { get; set; }
        public string MiPos { get; set; }
        public string Port { get; set; }
        public string          SymbolicLink{ get; set; }
        public IntPtr HWrite{ get; set; }
        public IntPtr HRead{ get; set; }
        public IntPtr HDevice { get; set; }

        public USBDevice()
        {
            Vid = "";
            Pid = "";
            SN = "";
            Multinterface = false;
            MiPos = "";
            Port = "";
            SymbolicLink = "";
            HWrite = IntPtr.Zero;
            HRead = IntPtr.Zero;
            HDevice = IntPtr.Zero;
        }

        /// <summary>
        /// Copies all ten properties; because HWrite, HRead and HDevice are shared rather than
        /// duplicated, closing a handle through one copy invalidates it for the other. usbdev must
        /// not be null.
        /// </summary>
        public void SetValues(USBDevice usbdev)
        {
            Vid = usbdev.Vid;
            Pid = usbdev.Pid;
            SN = usbdev.SN;
            Port = usbdev.Port;
            Multinterface = usbdev.Multinterface;
            MiPos = usbdev.MiPos;

            SymbolicLink = usbdev.SymbolicLink;
            HWrite = usbdev.HWrite;
            HRead = usbdev.HRead;
            HDevice = usbdev.HDevice;
        }

    }


    [System.Reflection.Obfuscation(Feature = "preserve-identity")]
    internal class ComDevice
    {
        public string      Port{get;set;}
        public bool        IsVirtual{get;set;}

        public ComDevice()
        {
            Port = "";
            IsVirtual = false;
        }

        /// <summary>
        /// Copies both Port and IsVirtual; serialdev must not be null.
        /// </summary>
        public void SetValues(ComDevice serialdev)
        {
            Port = serialdev.Port;
            IsVirtual = serialdev.IsVirtual;
        }
    }

}
