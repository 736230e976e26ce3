/*
 * Wraps a System.IO.Ports.SerialPort so callers can store line settings, open or reopen the port
 * with them, send bytes and read a printer reply. Settings live in fields with defaults of 19200
 * baud, odd parity, 7 data bits, one stop bit and RTS on, and they reach the port only when
 * OpenPort runs. WriteData and ReadData open the port themselves when it is closed. ReadData looks
 * up the command's timeout and expected length, waits for a first byte, then reads the rest either
 * up to an ETX byte or up to a byte count, depending on the protocol. ClosePort raises
 * PortStatusChangedEvent after closing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO.Ports;
using System.Threading;
using Custom.CeFCom.Enums;
using Custom.CeFCom.Log;
using Custom.CeFCom.PrinterCodePages;
using Custom.CeFCom.ProtocolCommands;

namespace Custom.CeFCom
{
    [Obfuscation(Feature = "preserve-name-binding")]
    internal class ComSerial
    {
        #region private fields

        /// <summary>
        /// The add and remove accessors take portStatusChangedEventLock, so subscribing and
        /// unsubscribing from different threads cannot lose a handler while the delegate is being
        /// combined.
        /// </summary>
        public event PortStatusEventHandler PortStatusChangedEvent
        {
            add
            {
                lock (portStatusChangedEventLock)
                {
                    portStatusChangedEvent += value;
                }
            }
            remove
            {
                lock (portStatusChangedEventLock)
                {
                    portStatusChangedEvent -= value;
                }
            }
        }

        private PortStatusEventHandler portStatusChangedEvent;
        private readonly object portStatusChangedEventLock = new object();
        /// <summary>
        /// Copies the delegate under the same lock and invokes the copy outside it. A handler
        /// removed at the same moment therefore cannot cause a null call, and handlers run without
        /// holding the lock.
        /// </summary>
        protected virtual void OnPortStatusChangedEvent(PortStatusEventArgs e)
        {
            PortStatusEventHandler handler;
            lock (portStatusChangedEventLock)
            {
                handler = portStatusChangedEvent;
            }
            if (handler != null) handler(this, e);
        }

        SerialPort comPort;
        int _baudRate = 19200;
        Parity _parity = Parity.Odd;
        StopBits _stopBits = StopBits.One;
        int _dataBits = 7;
        string _portName = string.Empty;
        Handshake _handshake;
        bool _dtr;
        bool _rts = true;

        protected List<string> portNames;
        /// <summary>
        /// Floor for ReadData's wait, in milliseconds. A command timeout is given in seconds and is
        /// used only when larger: 5 s gives 5000 ms, so 8000 is kept, while 12 s gives 12000.
        /// </summary>
        private const int MINIMUM_TIMEOUT = 8000;
        /// <summary>
        /// Per-call SerialPort timeouts. A Write that cannot finish within 500 ms throws
        /// TimeoutException, which WriteData logs and turns into false.
        /// </summary>
        private const int READ_TIMEOUT = 500;
        private const int WRITE_TIMEOUT = 500;
        #endregion

        #region Constructor
        public ComSerial()
        {
            comPort = new SerialPort();
            // Port names are captured once here. OpenPort refreshes them only when the requested
            // name is missing, so a device plugged in later can still be found.
            portNames = new List<string>(SerialPort.GetPortNames());
        }
        #endregion

        #region Properties
        public bool IsOpened
        {
            get
            {
                return comPort != null && comPort.IsOpen;
            }
        }

        /// <summary>
        /// Setting these properties does not touch an open port. The values take effect at the next
        /// call to the parameterless OpenPort.
        /// </summary>
        public int BaudRate
        {
            set { this._baudRate = value; }
            get { return this._baudRate; }
        }

        public Parity Parity
        {
            get { return this._parity; }
            set { this._parity = value; }
        }

        public StopBits StopBits
        {
            get { return this._stopBits; }
            set { this._stopBits = value; }
        }

        public int DataBits
        {
            get { return this._dataBits; }
            set { this._dataBits = value; }
        }

        public string PortName
        {
            get { return this._portName; }
            set { this._portName = value; }
        }

        public Handshake HandshakeProp
        {
            get { return this._handshake; }
            set { this._handshake = value; }
        }

        public bool Dtr
        {
            get { return this._dtr; }
            set { this._dtr = value; }
        }

        public bool Rts
        {
            get { return this._rts; }
            set { this._rts = value; }
        }
        #endregion

        #region Operations
        /// <summary>
        /// Stores every setting in the fields first, so the property getters reflect them. It then
        /// delegates to the parameterless overload, which does the configure and open.
        /// </summary>
        internal bool OpenPort(int baudRate, int dataBits, StopBits stopBits,
            Parity parity, string portName, Handshake handshake,
            bool dtr, bool rts)
        {
            if (comPort.IsOpen)
            {
                comPort.Close();
            }
            this._baudRate = baudRate;
            this._dataBits = dataBits;
            this._stopBits = stopBits;
            this._parity = parity;
            this._portName = portName;
            this._handshake = handshake;
            this._dtr = dtr;
            this._rts = rts;

            return OpenPort();
        }

        internal bool OpenPort()
        {
            bool result = false;
            try
            {
                // SerialPort rejects a PortName change while open, so an open port is closed
                // before it is reconfigured, which makes this call a reopen.
                if (comPort.IsOpen)
                {
                    comPort.Close();
                }
                comPort.BaudRate = this._baudRate;
                comPort.DataBits = this._dataBits;
                comPort.StopBits = this._stopBits;
                comPort.Parity = this._parity;
                comPort.PortName = this._portName;
                comPort.Handshake = this._handshake;
                comPort.DtrEnable = this._dtr;
                comPort.RtsEnable = this._rts;
                comPort.ReadTimeout = READ_TIMEOUT;
                comPort.WriteTimeout = WRITE_TIMEOUT;

                // Refreshes the cached list only on a miss, which avoids enumerating system ports
                // on every open.
                if (!portNames.Contains(comPort.PortName))
                {
                    portNames = new List<string>(SerialPort.GetPortNames());
                }

                // An empty name, or one still absent after the refresh, returns false without
                // calling Open and without logging anything.
                if (string.IsNullOrEmpty(comPort.PortName) || !portNames.Contains(comPort.PortName))
                {
                    return false;
                }
                // Open failures such as a busy port or a missing device land in the catch blocks
                // below. They are logged and leave result false, so no exception reaches the
                // caller.
                comPort.Open();
                result = true;
            }
            catch (InvalidOperationException exOp)
            {
                AppLog.LogMessageOnFile(exOp);
            }
            catch (ArgumentOutOfRangeException exOor)
            {
                AppLog.LogMessageOnFile(exOor);
            }
            catch (ArgumentException exArgE)
            {
                AppLog.LogMessageOnFile(exArgE);
            }
            catch (System.IO.IOException exIOEx)
            {
                AppLog.LogMessageOnFile(exIOEx);
            }
            catch (UnauthorizedAccessException exUAEx)
            {
                AppLog.LogMessageOnFile(exUAEx);
            }
            catch (Exception ex)
            {
                AppLog.LogMessageOnFile(ex);
            }

            return result;
        }

        /// <summary>
        /// Returns true even when the port was already closed, and raises the Closed event in that
        /// case too. The event runs synchronously on this thread. An exception from a handler is
        /// logged and leaves the result true, because result is set before the event fires.
        /// </summary>
        internal bool ClosePort()
        {
            bool result = false;
            try
            {
                if (comPort.IsOpen)
                {
                    comPort.Close();
                }
                result = true;

                // fire close event
                OnPortStatusChangedEvent(new PortStatusEventArgs(PortStatusEventArgs.StatusType.Closed));
            }
            catch (Exception ex)
            {
                AppLog.LogMessageOnFile(ex);
            }

            return result;
        }

        internal bool WriteData(string msg)
        {
            return WriteData(CustomEncoding.GetBytesFromString(msg));
        }

        internal bool WriteData(byte[] msg)
        {
            bool result = false;
            if (!comPort.IsOpen)
            {
                // If this open fails, Write below throws InvalidOperationException on the closed
                // port, which is logged and returned as false.
                OpenPort();
            }
            try
            {
                // Drops unread bytes before sending, so a following ReadData sees the reply to
                // this message rather than leftovers from an earlier exchange.
                comPort.DiscardInBuffer();
                comPort.Write(msg, 0, msg.Length);
                result = true;
            }
            catch (InvalidOperationException exOp)
            {
                AppLog.LogMessageOnFile(exOp);
            }
            catch (ArgumentNullException exAN)
            {
                AppLog.LogMessageOnFile(exAN);
            }
            catch (TimeoutException exTo)
            {
                AppLog.LogMessageOnFile(exTo);
            }
            catch (Exception ex)
            {
                AppLog.LogMessageOnFile(ex);
            }

            return result;
        }

        /// <summary>
        /// Blocks the calling thread, polling every 10 ms. Returns every received byte, including
        /// the first. Throws TimeoutException when nothing arrives, and a general Exception when a
        /// Custom frame lacks ETX or a CustomDLL reply is short for a command that does not allow
        /// timeout answers.
        /// </summary>
        internal byte[] ReadData(string command, ProtocolTypeEnum prot)
        {
            if (!comPort.IsOpen)
            {
                OpenPort();
            }
            bool validResponse = false;

            List<byte> buffer = new List<byte>();
            ProtocolCommand protCommand = ProtocolCommandList.GetPotocolCommand(command);

            // A command not found in ProtocolCommandList keeps the 8000 ms floor and has no
            // timeout-answer support.
            int timeout = MINIMUM_TIMEOUT;
            bool supportsTimeoutAnswer = false;

            if (protCommand != null)
            {
                timeout = Math.Max(MINIMUM_TIMEOUT, protCommand.Timeout * 1000);

                supportsTimeoutAnswer = protCommand.ResponseOnTimeout;
            }

            DateTime startReadTime = DateTime.Now;
            while (comPort.BytesToRead == 0 &&
                (DateTime.Now.Subtract(startReadTime).TotalMilliseconds < timeout))
            {
                Thread.Sleep(10);
            }

            if (comPort.BytesToRead > 0)
            {
                // Check response
                short ack = (short)comPort.ReadByte();
                buffer.Add(Convert.ToByte(ack));
                // Only an ACK marks the reply valid. Any other first byte is still kept in the
                // buffer and selects the CustomDLL branch that reads after an error.
                if (ack == CodesCP852.ACK)
                {
                    validResponse = true;
                }
            }
            else
            {
                throw new System.TimeoutException(
                    $"RS232 ReadData failed for command {command}");
            }

            // The timer restarts after the first byte, so the rest of the reply gets its own full
            // timeout window.
            startReadTime = DateTime.Now;

            if (prot == ProtocolTypeEnum.Custom)
            {
                bool response = false;

                // Reads byte by byte until ETX. The timer is not reset per byte, so the whole
                // frame must arrive within timeout of the first byte.
                while (!response)
                {
                    while (comPort.BytesToRead == 0 && (DateTime.Now.Subtract(startReadTime).TotalMilliseconds < timeout))
                    {
                        Thread.Sleep(10);
                    }

                    if (comPort.BytesToRead == 0) break;

                    short buffval = (short)comPort.ReadByte();
                    buffer.Add(Convert.ToByte(buffval));

                    if (buffval == CodesCP852.ETX)
                    {
                        response = true;
                    }
                }

                if (!response)
                {
                    throw new Exception("Error reading port");
                }
            }
            else if (prot == ProtocolTypeEnum.CustomDLL)
            {
                int length = 0;
                int timeoutCount = 0;

                // After an ACK this branch expects ResponseLength more bytes, so a complete reply
                // holds ResponseLength + 1 bytes. An ACK for an unknown command reads nothing more
                // and returns only that byte.
                if (validResponse && protCommand != null)
                {
                    // For commands flagged ResponseOnTimeout, more than 10 consecutive empty polls
                    // (about 110 ms of silence) end the read early. Any received byte resets the
                    // count.
                    while ((length < protCommand.ResponseLength) &&
                        (DateTime.Now.Subtract(startReadTime).TotalMilliseconds < timeout))
                    {
                        if (comPort.BytesToRead > 0)
                        {
                            timeoutCount = 0;
                            short buffval = (short)comPort.ReadByte();
                            length++;
                            buffer.Add(Convert.ToByte(buffval));
                        }
                        else if (supportsTimeoutAnswer)
                        {
                            // 10 timeout each 10ms (100ms)
                            timeoutCount++;
                            Thread.Sleep(10);
                            // if timeout break
                            if (timeoutCount > 10) break;
                        }
                        else
                        {
                            Thread.Sleep(10);
                        }
                    }
                    // timeout command responses
                    if (buffer.Count < (protCommand.ResponseLength + 1)
                        && (!protCommand.ResponseOnTimeout))
                    {
                        // Example: with ResponseLength 4, an ACK plus 2 bytes gives a count of 3,
                        // which is below 5, so this throws unless the command allows timeout
                        // answers.
                        throw new Exception("Error reading port");
                    }
                }
                else if (!validResponse)
                {
                    // After a non-ACK first byte, up to 5 more bytes are collected, so the result
                    // holds at most 6. A shorter reply is returned without error once the timeout
                    // passes; unknown commands wait out the full timeout.
                    while (length < 5 &&
                            ((DateTime.Now.Subtract(startReadTime)).TotalMilliseconds < timeout))
                    {
                        if (comPort.BytesToRead > 0)
                        {
                            timeoutCount = 0;
                            short buffval = (short)comPort.ReadByte();
                            length++;
                            buffer.Add(Convert.ToByte(buffval));
                        }
                        else if (supportsTimeoutAnswer)
                        {
                            // 10 timeout each 10ms (100ms)
                            timeoutCount++;
                            Thread.Sleep(10);
                            // if timeout break
                            if (timeoutCount > 10) break;
                        }
                        else
                        {
                            Thread.Sleep(10);
                        }
                    }
                }
            }

            // For any other protocol value, only the first byte is returned.
            return buffer.ToArray();
        }
        #endregion
    }
}
