using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Custom.CeFCom.Enums;
using Custom.CeFCom.Log;

namespace Custom.CeFCom
{
    /// <summary>
    /// ComUSB is responsible for the USB communication. A USB printer shows up as a
    /// USB virtual COM device linked in /dev/serial/by-id/ as usb-maker_model_serial-ifNN,
    /// so it is driven as a serial port on that link.
    /// </summary>
    [Obfuscation(Feature = "preserve-name-binding")]
    internal class ComUSB : ComSerial
    {
        /// <summary>
        /// Each link here is a udev name of the form usb-maker_model_serial-ifNN, and the parsing
        /// below depends on that shape.
        /// </summary>
        private const string DEVICES_PATH = "/dev/serial/by-id";

        internal List<USBDevice> printerList;

        /// <summary>
        /// Fills printerList with the USB printers plugged
        /// </summary>
        /// <returns>Number of printers found</returns>
        internal int CountDevice()
        {
            // Rebuilt on every call, so unplugged printers drop out. Without the by-id folder the
            // list stays empty and the count is 0.
            printerList = new List<USBDevice>();

            if (Directory.Exists(DEVICES_PATH))
            {
                foreach (string link in Directory.GetFiles(DEVICES_PATH, "usb-*-if*"))
                {
                    string name = Path.GetFileName(link);
                    // Drops the interface suffix: "usb-maker_model_serial-if00" becomes
                    // "usb-maker_model_serial". The search pattern guarantees that "-if" is
                    // present.
                    name = name.Substring(0, name.LastIndexOf("-if"));

                    USBDevice device = new USBDevice();
                    // Takes the text after the last underscore. With no underscore, LastIndexOf
                    // gives -1 and the whole name is kept.
                    device.SerialNumber = name.Substring(name.LastIndexOf('_') + 1);
                    // GetFiles returns the full link path, and this path is what OpenPort later
                    // opens.
                    device.SYMBOLIC_NAME = link;
                    printerList.Add(device);
                }
            }

            return printerList.Count;
        }

        /// <summary>
        /// Opens the printer whose serial number is the label
        /// </summary>
        /// <param name="label">Printer serial number</param>
        /// <returns>0 when opened, else the error code</returns>
        internal int OpenDevice(string label)
        {
            // Refreshes printerList so the label is matched against what is plugged in now.
            CountDevice();

            // A device with several interfaces gives one entry per interface, all with the same
            // serial, and Find takes the first.
            USBDevice device = printerList.Find(d => d.SerialNumber == label);

            if (device == null)
            {
                AppLog.LogMessageOnFile(String.Format("USB printer {0} not plugged", label));
                return (int)ErrorListEnum.DEVICE_NOT_PLUGGED;
            }

            portNames.Add(device.SYMBOLIC_NAME);

            if (OpenPort(BaudRate, DataBits, StopBits, Parity, device.SYMBOLIC_NAME, HandshakeProp, Dtr, Rts))
            {
                return (int)ErrorListEnum.OPERATION_OK;
            }

            return (int)ErrorListEnum.OPERATION_NOT_OK;
        }

        internal bool CloseConnection()
        {
            return ClosePort();
        }
    }
}
