/*
 * Gives callers one printer-communication object over three transports: serial, Ethernet and USB.
 * Each open routine refuses when another transport reports itself open. Opening first initializes
 * the shared CustomEncoding from EncodingType and then opens the transport. The checked CEFOpen
 * variants then send the command "1109" and read its reply, closing the transport again if either
 * step fails. CEFWrite frames a command with a rolling two-digit counter and a mod-100 checksum
 * and sends it on the first open transport, tested in serial, Ethernet, USB order. CEFRead fetches
 * the reply from the transport chosen by that same test and turns its bytes back into a string,
 * with integer ErrorListEnum codes as results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;
using Custom.CeFCom.Log;
using Custom.CeFCom.PrinterCodePages;
using Custom.CeFCom.Enums;
using Custom.CeFCom.ProtocolCommands;

namespace Custom.CeFCom
{
    /// <summary>
    /// Holds one instance of each transport, created in the constructor and reused across every
    /// open and close, plus the frame counter shared by all writes.
    /// </summary>
    public class CeFCom
    {
        private ComSerial _serialPort;
        private ComEthernet _ethPort;
        private ComUSB _usbPort;
        /// <summary>
        /// Next frame sequence number, kept within 0..99 by GetCounter; nothing resets it on open
        /// or close, so numbering continues across connections.
        /// </summary>
        private int _counter;

        /// <summary>
        /// These three flags drive every routing decision below; each reads a transport object
        /// created in the constructor, so they can be queried before any open.
        /// </summary>
        public Boolean SerialPortIsOpened
        {
            get
            {
                return _serialPort.IsOpened;
            }
        }

        public Boolean EthernetPortIsOpened
        {
            get
            {
                // Ethernet counts as open when its TcpClient exists and reports Connected, which
                // reflects the last socket operation rather than a live check of the printer.
                return _ethPort.Connected;
            }
        }

        public Boolean USBPortIsOpened
        {
            get
            {
                return _usbPort.IsOpened;
            }
        }

        /// <summary>
        /// Passed by CEFRead to the transport's ReadData, where it decides how many bytes after the
        /// first are collected; the check read inside CEFOpen uses it too, so it should be set
        /// before opening.
        /// </summary>
        public ProtocolTypeEnum CurrentProtocol
        {
            get;
            set;
        }

        /// <summary>
        /// Takes effect only when an open routine calls OpenBaseOperation; changing it while a port
        /// is open leaves the encoding chosen at open time in place.
        /// </summary>
        public EncodingTypeEnum EncodingType
        {
            get;
            set;
        }

        /// <summary>
        /// A pass-through to AppLog's own static setting, so it is shared with everything that logs
        /// through AppLog rather than held per instance.
        /// </summary>
        public LogLevelEnum LogLevel
        {
            get
            {
                return AppLog.LogLevel;
            }
            set
            {
                AppLog.LogLevel = value;
            }
        }
        /// <summary>
        /// Property for change the control char used to represent ascii ack char value
        /// </summary>
        public Char CharACK
        {
            // Zero, the constructor's default for all four control characters, makes CEFRead drop
            // the matching byte (ACK 0x06, NACK 0x15, STX 0x02, ETX 0x03) from the returned text;
            // any other value is appended in its place. Outgoing frames do not use these
            // properties.
            get;
            set;
        }

        /// <summary>
        /// Property for change the control char used to represent ascii nack char value
        /// </summary>
        public Char CharNACK
        {
            get;
            set;
        }

        /// <summary>
        /// Property for change the control char used to represent ascii stx char value
        /// </summary>
        public Char CharSTX
        {
            get;
            set;
        }

        /// <summary>
        /// Property for change the control char used to represent ascii etx char value
        /// </summary>
        public Char CharETX
        {
            get;
            set;
        }

        /// <summary>
        /// Method to get the list of serial numbers of usb printer connected
        /// </summary>
        /// <returns></returns>
        public List<String> USBPrinterList
        {
            get
            {
                List<String> serialList = new List<String>();

                // CountDevice is re-run on every read so the list reflects the devices present
                // now; an empty list, never null, is returned when nothing is found.
                if (_usbPort != null)
                {
                    _usbPort.CountDevice();

                    if (_usbPort.printerList != null)
                    {
                        for (int i = 0; i < _usbPort.printerList.Count; i++)
                        {
                            serialList.Add(_usbPort.printerList[i].SerialNumber);
                        }
                    }
                }

                return serialList;
            }
        }

        /// <summary>
        /// Creating the transports up front lets the IsOpened properties and USBPrinterList work
        /// before any open.
        /// </summary>
        public CeFCom()
        {
            CheckForPortInstance();

            CharACK = (Char)0;
            CharNACK = (Char)0;
            CharSTX = (Char)0;
            CharETX = (Char)0;

            EncodingType = EncodingTypeEnum.Standard;
        }

        private void ResetCounter()
        {
            this._counter = 0;
        }

        /// <summary>
        /// Cycles 0 through 99: a stored 0..98 is returned and then incremented, and 99 is returned
        /// with the store reset to 0, so the hundred-and-first call returns 0 again. A stored value
        /// outside 0..99 is reset and 0 is returned without advancing, so the following call also
        /// yields 0.
        /// </summary>
        internal int GetCounter()
        {
            int counter = 0;

            if (this._counter < 0 || this._counter > 99)
                ResetCounter();
            else if (this._counter < 99)
            {
                counter = this._counter;
                this._counter++;
            }
            else if (this._counter == 99)
            {
                counter = this._counter;
                ResetCounter();
            }

            return counter;
        }

        /// <summary>
        /// Builds the wire frame STX, two-digit counter, the character '0', the message, a
        /// two-digit checksum and ETX, then converts it to bytes through CustomEncoding.
        /// </summary>
        private byte[] CreateMessageBuffer(String counter, String message)
        {
            Char STX = Convert.ToChar(2);
            Char ETX = Convert.ToChar(3);
            Char ASCII_ZERO = Convert.ToChar(48);

            // A single-digit counter such as 7 becomes "07" so the frame header keeps a fixed
            // width.
            counter = counter.PadLeft(2, '0');

            int byteSum = 0;

            Char[] countBuffer = counter.ToCharArray();
            Char[] messageBuffer = message.ToCharArray();

            // The checksum covers the fixed '0', the two counter digits and the message, but not
            // STX or ETX. Counter digits and '0' are summed by character code, and the message
            // through CustomEncoding so it matches the bytes actually sent.
            byteSum += Convert.ToInt32(ASCII_ZERO);

            for (int i = 0; i < countBuffer.Length; i++)
            {
                byteSum += Convert.ToInt32(countBuffer[i]);
            }

            for (int i = 0; i < messageBuffer.Length; i++)
            {
                byteSum += CustomEncoding.GetByteFromChar(messageBuffer[i]);
            }

            // Example with counter 5 and an empty message: '0', '0', '5' sum to 48+48+53 = 149,
            // and 149 mod 100 is 49, so the frame is STX 05 0 49 ETX; a checksum under 10, such as
            // 7, is written as "07".
            byteSum = byteSum % 100;

            // STX and ETX here are the fixed bytes 2 and 3, independent of the CharSTX and CharETX
            // properties.
            String msgBuffer = String.Format("{0}{1}{2}{3}{4}{5}", STX, counter, ASCII_ZERO, message, byteSum.ToString().PadLeft(2, '0'), ETX);

            return CustomEncoding.GetBytesFromString(msgBuffer);
        }

        #region User methods

        /// <summary>
        /// Method to get assembly file version
        /// </summary>
        /// <returns>File version</returns>

        public String CEFGetVersion()
        {
            // Reads the file version resource of the file this assembly was loaded from, which can
            // differ from the assembly version.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

            return fileVersionInfo.FileVersion;
        }

        /// <summary>
        /// Method to open serial port without check printer and free port before execute
        /// </summary>
        /// <param name="baudRate">Port baudrate</param>
        /// <param name="dataBits">Data bits byte should contain</param>
        /// <param name="stopBits">Stop bits configuration</param>
        /// <param name="parity">Parity bits configuration</param>
        /// <param name="portName">Used port name</param>
        /// <param name="handshake">Handshake configuration</param>
        /// <param name="dtr">Data terminal ready bit configuration</param>
        /// <param name="rts">Requests to send bit configuration</param>
        /// <returns>last error code</returns>
        public int CEFOpenUnSafe(int baudRate, int dataBits, StopBits stopBits, Parity parity, String portName, Handshake handshake, bool dtr, bool rts)
        {
            AppLog.LogMessageOnFile(String.Format("CEFOpenUnSafe(baudRate {0}, dataBits {1}, stopBits {2}, parity {3}, portName {4}, handshake {5}, dtr {6}, rts {7})", baudRate, dataBits, stopBits, parity, portName, handshake, dtr, rts));

            // Encoding is set up before the port is touched because writes build their frames and
            // reads decode their bytes through CustomEncoding.
            this.OpenBaseOperation();

            var exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

            // After the constructor has run all three transports already exist, so this only
            // recreates any that are null.
            this.CheckForPortInstance();

            // Only the other two transports are checked, in this order, which decides the conflict
            // code when both are open.
            if (EthernetPortIsOpened)
            {
                exitValue = (int)ErrorListEnum.ETH_PORT_ALREADY_OPENED;
            }
            else if (USBPortIsOpened)
            {
                exitValue = (int)ErrorListEnum.USB_PORT_ALREADY_OPENED;
            }
            else
            {
                // Only the boolean from OpenPort reaches the caller, so any cause of failure is
                // reported as OPERATION_NOT_OK.
                if (_serialPort.OpenPort(baudRate, dataBits, stopBits, parity, portName, handshake, dtr, rts))
                {
                    exitValue = (int)ErrorListEnum.OPERATION_OK;
                }
                else
                {
                    exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;
                }
            }

            AppLog.LogMessageOnFile(String.Format("CEFOpen exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to open ethernet port without check printer and free port before execute, used ip adress and port on communication
        /// </summary>
        /// <param name="ipAdress">Printer ip adress</param>
        /// <param name="port">Printer port</param>
        /// <returns>Last error code</returns>
        public int CEFOpenEthUnSafe(String ipAdress, int port)
        {
            AppLog.LogMessageOnFile(String.Format("CEFOpenEthUnSafe(ipAdress {0}, port {1})", ipAdress, port));

            this.OpenBaseOperation();

            var exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

            this.CheckForPortInstance();

            // Address and port are stored before the conflict check, so they stay set on the
            // Ethernet object even when the open is refused.
            _ethPort.Adress = ipAdress;
            _ethPort.Port = port;

            if (SerialPortIsOpened)
            {
                exitValue = (int)ErrorListEnum.SERIAL_PORT_ALREADY_OPENED;
            }
            else if (USBPortIsOpened)
            {
                exitValue = (int)ErrorListEnum.USB_PORT_ALREADY_OPENED;
            }
            else
            {
                // Connect pings the address first and opens the TCP socket only if the ping
                // succeeds; an unreachable or unparsable address yields false rather than an
                // exception.
                if (_ethPort.Connect())
                {
                    exitValue = (int)ErrorListEnum.OPERATION_OK;
                }
                else
                {
                    exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;
                }
            }

            AppLog.LogMessageOnFile(String.Format("CEFOpenEthUnSafe exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to open USB port without check printer and free port before execute
        /// </summary>
        /// <param name="deviceLabel">Printer device label</param>
        /// <returns>Last error code</returns>
        public int CEFOpenUSBUnSafe(String deviceLabel)
        {
            AppLog.LogMessageOnFile(String.Format("CEFOpenUSBUnSafe(deviceLabel {0})", deviceLabel));

            this.OpenBaseOperation();

            var exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

            this.CheckForPortInstance();

            if (SerialPortIsOpened)
            {
                exitValue = (int)ErrorListEnum.SERIAL_PORT_ALREADY_OPENED;
            }
            else if (EthernetPortIsOpened)
            {
                exitValue = (int)ErrorListEnum.ETH_PORT_ALREADY_OPENED;
            }
            else
            {
                // OpenDevice signals success with 0; any other value becomes OPERATION_NOT_OK.
                if (_usbPort.OpenDevice(deviceLabel) == 0)
                {
                    exitValue = (int)ErrorListEnum.OPERATION_OK;
                }
                else
                {
                    exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;
                }
            }

            AppLog.LogMessageOnFile(String.Format("CEFOpenUSBUnSafe exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to close serial port
        /// </summary>
        /// <returns>last error code</returns>
        public int CEFClose()
        {
            AppLog.LogMessageOnFile("CEFClose()");

            var exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

            // Closes the first transport found open, in serial, Ethernet, USB order; if that close
            // returns false the next open transport is tried. With nothing open the result is
            // OPERATION_NOT_OK, so a second close in a row fails.
            if (SerialPortIsOpened && _serialPort.ClosePort())
            {
                exitValue = (int)ErrorListEnum.OPERATION_OK;
            }
            else if (EthernetPortIsOpened && _ethPort.CloseConnection())
            {
                exitValue = (int)ErrorListEnum.OPERATION_OK;
            }
            else if (USBPortIsOpened && _usbPort.CloseConnection())
            {
                exitValue = (int)ErrorListEnum.OPERATION_OK;
            }
            else
            {
                exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;
            }

            AppLog.LogMessageOnFile(String.Format("CEFClose exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to write a command onto opened port
        /// </summary>
        /// <param name="command">Command to be sent</param>
        /// <returns>Last error code</returns>
        public int CEFWrite(String command)
        {
            AppLog.LogMessageOnFile(String.Format("CEFWrite(command {0})", command));

            var exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

            bool operationResult = false;

            // The counter is consumed before the open-port check, so a call with no port open
            // still advances the sequence.
            byte[] message = this.CreateMessageBuffer(GetCounter().ToString(), command);

            // Same serial, Ethernet, USB precedence as CEFRead, so the reply is read from the
            // transport the command went to.
            if (SerialPortIsOpened)
            {
                operationResult = _serialPort.WriteData(message);
            }
            else if (EthernetPortIsOpened)
            {
                operationResult = _ethPort.WriteData(message);
            }
            else if (USBPortIsOpened)
            {
                operationResult = _usbPort.WriteData(message);
            }
            else
            {
                exitValue = (int)ErrorListEnum.PORT_NOT_OPENED;

                AppLog.LogMessageOnFile(String.Format("CEFWrite exit with value {0}", exitValue));

                return exitValue;
            }

            if (operationResult)
            {
                exitValue = (int)ErrorListEnum.OPERATION_OK;
            }
            else
            {
                exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;
            }

            AppLog.LogMessageOnFile(String.Format("CEFWrite exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to read command response
        /// </summary>
        /// <param name="command">Command that was sent previously</param>
        /// <param name="commandResponse">command response</param>
        /// <returns>Last error code</returns>
        public int CEFRead(String command, out String commandResponse)
        {
            AppLog.LogMessageOnFile(String.Format("CEFRead(command {0})", command));

            StringBuilder descResponse = new StringBuilder();
            commandResponse = String.Empty;
            Byte[] response;
            var exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

            // A TimeoutException from the transport means no first byte arrived and becomes
            // TIMEOUT; any other exception, such as the one thrown for an incomplete reply,
            // becomes OPERATION_NOT_OK.
            try
            {
                if (SerialPortIsOpened)
                {
                    // The command text is passed on so the transport can look up the expected
                    // timeout and reply length for it.
                    response = _serialPort.ReadData(command, this.CurrentProtocol);
                }
                else if (EthernetPortIsOpened)
                {
                    response = _ethPort.ReadData(command, this.CurrentProtocol);
                }
                else if (USBPortIsOpened)
                {
                    response = _usbPort.ReadData(command, this.CurrentProtocol);
                }
                else
                {
                    response = null;
                    commandResponse = String.Empty;
                    exitValue = (int)ErrorListEnum.PORT_NOT_OPENED;

                    AppLog.LogMessageOnFile(String.Format("CEFRead returned {0} and exit with value {1}", commandResponse, exitValue));

                    return exitValue;
                }
            }
            catch (TimeoutException e)
            {
                response = null;
                commandResponse = String.Empty;
                exitValue = (int)ErrorListEnum.TIMEOUT;

                AppLog.LogMessageOnFile(e);
                AppLog.LogMessageOnFile("CEFRead returned TimeoutException");

                return exitValue;
            }
            catch (Exception e)
            {
                response = null;
                commandResponse = String.Empty;
                exitValue = (int)ErrorListEnum.OPERATION_NOT_OK;

                AppLog.LogMessageOnFile(e);
                AppLog.LogMessageOnFile(String.Format("CEFRead returned {0} and exit with value {1}", commandResponse, exitValue));

                return exitValue;
            }

            // A null or empty response still ends in OPERATION_OK with an empty string, so success
            // alone does not mean the reply held data.
            if (response != null && response.Length > 0)
            {
                for (int i = 0; i < response.Length; i++)
                {
                    // Example: with CharACK set to 'A' and the others zero, a reply 02 06 03
                    // becomes just "A"; bytes outside the four control values are never dropped.
                    switch (response[i])
                    {
                        case 0x02: if (this.CharSTX != (Char)0) descResponse.Append(this.CharSTX); break;
                        case 0x03: if (this.CharETX != (Char)0) descResponse.Append(this.CharETX); break;
                        case 0x06: if (this.CharACK != (Char)0) descResponse.Append(this.CharACK); break;
                        case 0x15: if (this.CharNACK != (Char)0) descResponse.Append(this.CharNACK); break;
                        default:
                            {
                                // Ordinary bytes are converted to a character code through
                                // CustomEncoding, using the encoding set at open time.
                                descResponse.Append(Convert.ToChar(CustomEncoding.GetIntFromByte(response[i]))); break;
                            }
                    }
                }
            }

            commandResponse = descResponse.ToString();
            exitValue = (int)ErrorListEnum.OPERATION_OK;

            AppLog.LogMessageOnFile(String.Format("CEFRead returned {0} and exit with value {1}", commandResponse, exitValue));

            return exitValue;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Method to open serial port with some checks before
        /// </summary>
        /// <param name="baudRate">Port baudrate</param>
        /// <param name="dataBits">Data bits byte should contain</param>
        /// <param name="stopBits">Stop bits configuration</param>
        /// <param name="parity">Parity bits configuration</param>
        /// <param name="portName">Used port name</param>
        /// <param name="handshake">Handshake configuration</param>
        /// <param name="dtr">Data terminal ready bit configuration</param>
        /// <param name="rts">Requests to send bit configuration</param>
        /// <returns>last error code</returns>
        public int CEFOpen(int baudRate, int dataBits, StopBits stopBits, Parity parity, String portName, Handshake handshake, bool dtr, bool rts)
        {
            AppLog.LogMessageOnFile(String.Format("CEFOpen(baudRate {0}, dataBits {1}, stopBits {2}, parity {3}, portName {4}, handshake {5}, dtr {6}, rts {7})", baudRate, dataBits, stopBits, parity, portName, handshake, dtr, rts));

            // The command "1109" is sent as a check after opening; only the write and read exit
            // codes are tested, and the reply text in commandResponse is not inspected.
            String message = "1109";
            String commandResponse = String.Empty;

            var exitValue = this.CEFOpenUnSafe(baudRate, dataBits, stopBits, parity, portName, handshake, dtr, rts);

            // Each step runs only while the previous one returned 0, so the first failing step's
            // code is what the caller receives.
            if (exitValue == 0)
            {
                exitValue = this.CEFWrite(message);
            }

            if (exitValue == 0)
            {
                exitValue = this.CEFRead(message, out commandResponse);
            }

            // The close is guarded by SerialPortIsOpened because CEFClose closes whatever
            // transport is open; a refusal caused by an open Ethernet or USB port must not close
            // that other port.
            if (exitValue != 0 && SerialPortIsOpened)
            {
                this.CEFClose();
            }

            AppLog.LogMessageOnFile(String.Format("CEFOpen exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to open ethernet port with some checks before, used ip adress and port on communication
        /// </summary>
        /// <param name="ipAdress">Printer ip adress</param>
        /// <param name="port">Printer port</param>
        /// <returns>Last error code</returns>
        public int CEFOpenEth(String ipAdress, int port)
        {
            AppLog.LogMessageOnFile(String.Format("CEFOpenEth(ipAdress {0}, port {1})", ipAdress, port));

            String message = "1109";
            String commandResponse = String.Empty;

            var exitValue = this.CEFOpenEthUnSafe(ipAdress, port);

            if (exitValue == 0)
            {
                exitValue = this.CEFWrite(message);
            }

            if (exitValue == 0)
            {
                exitValue = this.CEFRead(message, out commandResponse);
            }

            // Same guard as in CEFOpen, keyed to Ethernet, so a refusal caused by an open serial
            // or USB port leaves that port alone.
            if (exitValue != 0 && EthernetPortIsOpened)
            {
                this.CEFClose();
            }

            AppLog.LogMessageOnFile(String.Format("CEFOpen exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Method to open USB port with some checks before
        /// </summary>
        /// <param name="deviceLabel">Printer device label</param>
        /// <returns>Last error code</returns>
        public int CEFOpenUSB(String deviceLabel)
        {
            AppLog.LogMessageOnFile(String.Format("CEFOpenUSB(deviceLabel {0})", deviceLabel));

            String message = "1109";
            String commandResponse = String.Empty;

            var exitValue = this.CEFOpenUSBUnSafe(deviceLabel);

            if (exitValue == 0)
            {
                exitValue = this.CEFWrite(message);
            }

            if (exitValue == 0)
            {
                exitValue = this.CEFRead(message, out commandResponse);
            }

            // Same guard again, keyed to USB.
            if (exitValue != 0 && USBPortIsOpened)
            {
                this.CEFClose();
            }

            AppLog.LogMessageOnFile(String.Format("CEFOpenUSB exit with value {0}", exitValue));

            return exitValue;
        }

        /// <summary>
        /// Creates only the missing transports; existing ones are kept, so settings such as the
        /// Ethernet address survive between opens.
        /// </summary>
        private void CheckForPortInstance()
        {
            if (_serialPort == null)
            {
                _serialPort = new ComSerial();
            }

            if (_ethPort == null)
            {
                _ethPort = new ComEthernet();
            }

            if (_usbPort == null)
            {
                _usbPort = new ComUSB();
            }
        }

        /// <summary>
        /// CustomEncoding is reached through static calls, so the encoding chosen by the most
        /// recent open applies to every CeFCom instance in the process.
        /// </summary>
        private void OpenBaseOperation()
        {
            AppLog.LogMessageOnFile(String.Format("Open base operation: Encoding -> {0})", EncodingType.ToString()));

            CustomEncoding.InitializeCustomEncoding(this.EncodingType);
        }

        #endregion
    }
}
