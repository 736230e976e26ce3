/*
 * Defines a port base type whose virtual members return failure or empty defaults until a subclass
 * overrides them: -1 for Write and each Open method, null for Read and WriteReadI0, 0 for the
 * timeout getters, and nothing for the rest. It also nests a small record holding a serial
 * device's port name, link and native handle. The plain properties keep their values in the base
 * object.
 */
using System;


namespace Custom.FPManager.CommunicationPorts
{
    /// <summary>
    /// Base class for communication ports; the virtual members return default values until overridden.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "preserve-identity")]
    public class ComPort
    {
        [System.Reflection.Obfuscation(Feature = "preserve-identity")]
        public enum COMMPORTTYPE          {
                                             /// <summary>
                                             /// NONE is pinned to -1, so the other members count on
                                             /// from 0: SERIAL 0, ETHERNET 1, USBPRN 2, USBHID 3.
                                             /// </summary>
                                             NONE = -1,            
                                             SERIAL,    
                                             ETHERNET,       
                                             USBPRN,    
                                             USBHID 
                                          }
        [System.Reflection.Obfuscation(Feature = "preserve-identity")]
        internal class SerialDevice
        {
            public string ComPortName { get; set; }
            public string SymbolicLink { get; set; }
            public IntPtr Hdevice { get; set; }

            /// <summary>
            /// The fields start as empty strings and IntPtr.Zero rather than null, so reading them
            /// before they are set gives no null reference.
            /// </summary>
            public SerialDevice()
            {
                SymbolicLink = "";
                ComPortName = "";
                Hdevice = IntPtr.Zero;
            }

            /// <summary>
            /// Copies all three values from serdev, including the handle, so both objects then hold
            /// the same device handle; serdev must not be null.
            /// </summary>
            public void SetValues(SerialDevice serdev)
            {
                 SymbolicLink = serdev.SymbolicLink;
                 ComPortName = serdev.ComPortName;
                Hdevice = serdev.Hdevice;
            }

        }     

        
        public COMMPORTTYPE CommPortType { get; set; }
        public bool IsVirtualPort { get; set; }
        public virtual void Close(){}
        /// <summary>
        /// The base Write returns -1, so code that calls an unoverridden port gets a failure value
        /// back.
        /// </summary>
        public virtual int Write(byte[] bBuffer) { return -1; }
        /// <summary>
        /// Read reports a status through iReturn as well as returning bytes; the base version
        /// leaves iReturn unchanged and returns null.
        /// </summary>
        public virtual byte[] Read(ref int iReturn){return null;}
        public virtual byte[] WriteReadI0(byte[] bBuffer, ref int iReturn) { return null; }
        public virtual void CleanRx() { }
        public virtual void CleanTx() { }
        /// <summary>
        /// The base timeout setters discard their value and the getters return 0, so a set followed
        /// by a get reads 0 unless a subclass overrides both.
        /// </summary>
        public virtual void SetWTimeout(int iTimeoutWrite) { }
        public virtual int GetWTimeout() { return 0; }
        public virtual void SetRTimeout(int iTimeoutRead) { }
        public virtual int GetRTimeout() { return 0; }
        public int PacketSizeRead { get; set; }
        public int PacketSizeWrite { get; set; }
        public bool SupportSecondInterface { get; set; }
        #region Open Serial Port
        /// <summary>
        /// Each Open variant in the base class returns -1 without opening anything.
        /// </summary>
        public virtual int OpenSerial(string strComPort, int _lBaudRate, int _lParity, int _lbSize, int _bStop, int _lFxControl) { return -1; }
        #endregion
        #region Open USB Port
        public virtual int OpenUsb(string strVid, string strPid, string strSN, bool bIsAPrinter) { return -1; }


         #endregion
        #region Open Ethernet Port
        public virtual int OpenEthernet(string strIP, int iPort) { return -1; }

        #endregion
    }
}
