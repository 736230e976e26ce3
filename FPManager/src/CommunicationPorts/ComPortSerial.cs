/*
 * Drives a System.IO.Ports.SerialPort for the Direct I/O bridge. OpenSerial turns the int codes
 * back into enum names through ExternalSettingsForm and opens the port. SetRTimeout sets how long
 * Read polls for the first byte. Write, Read and the two Clean calls all act on the same port
 * object. A failed open is logged and reported as -1 instead of being thrown.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Custom.FPManager.Log;
using Custom.FPManager.Windows;

namespace Custom.FPManager.CommunicationPorts
{
    /// <summary>
    /// Serial port of the Direct I/O bridge; parity, stop bits and handshake come as the int codes of Utility.
    /// </summary>
    public class ComPortSerial : ComPort
    {
        private readonly SerialPort port = new SerialPort();
        /// <summary>
        /// Milliseconds Read waits for the first byte. It is 0 until SetRTimeout is called, so
        /// until then Read returns at once with whatever is buffered.
        /// </summary>
        private int readTimeout;

        public override int OpenSerial(string strComPort, int _lBaudRate, int _lParity, int _lbSize, int _bStop, int _lFxControl)
        {
            try
            {
                port.PortName = strComPort;
                port.BaudRate = _lBaudRate;
                // Each code goes int to name to enum, and the name comes from the same converters
                // that fill the settings lists. If Enum.Parse or Open throws, control lands in the
                // catch below and the result is -1.
                port.Parity = (Parity)Enum.Parse(typeof(Parity), ExternalSettingsForm.parityInt2String(_lParity));
                port.DataBits = _lbSize;
                port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), ExternalSettingsForm.stopBitsInt2String(_bStop));
                port.Handshake = (Handshake)Enum.Parse(typeof(Handshake), ExternalSettingsForm.handkShakeInt2String(_lFxControl));
                port.Open();
                return 0;
            }
            catch (Exception ex)
            {
                AppLog.LogMessageOnFile(ex);
                return -1;
            }
        }

        public override void Close()
        {
            if (port.IsOpen)
            {
                port.Close();
            }
        }

        public override int Write(byte[] bBuffer)
        {
            port.Write(bBuffer, 0, bBuffer.Length);
            return bBuffer.Length;
        }

        /// <summary>
        /// Returns what arrived within the read timeout: nothing when nothing came, null when the port is closed
        /// </summary>
        public override byte[] Read(ref int iReturn)
        {
            iReturn = 0;
            try
            {
                DateTime start = DateTime.Now;
                // Polls every 1 ms until a byte arrives or readTimeout ms pass. It waits only for
                // the first byte, not for a whole reply.
                while (port.BytesToRead == 0 && DateTime.Now.Subtract(start).TotalMilliseconds < readTimeout)
                {
                    Thread.Sleep(1);
                }

                // Only what is buffered at this moment is taken, so a reply still arriving is
                // split across calls. With nothing buffered the result is an empty array and
                // iReturn stays 0.
                byte[] buffer = new byte[port.BytesToRead];
                if (buffer.Length > 0)
                {
                    iReturn = port.Read(buffer, 0, buffer.Length);
                }
                return buffer;
            }
            catch (InvalidOperationException)
            {
                // SerialPort throws InvalidOperationException when the port is not open, so null
                // tells a closed port apart from an empty read.
                return null;
            }
        }

        public override void CleanRx()
        {
            port.DiscardInBuffer();
        }

        public override void CleanTx()
        {
            port.DiscardOutBuffer();
        }

        public override void SetRTimeout(int iTimeoutRead)
        {
            readTimeout = iTimeoutRead;
        }
    }
}
