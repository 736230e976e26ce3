/*
 * Process-wide singleton that forwards serial-port open, read, write and close calls, plus
 * protocol, encoding and log settings, to one shared CeFCom object. Every member delegates to that
 * object, so its port state and settings are shared by all callers. Read also trims the response
 * text when the Custom protocol is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using Custom.CeFCom;
using Custom.CeFCom.Enums;
using Custom.CeFCom.PrinterCodePages;

namespace Custom.FPManager.ComPort
{
    /// <summary>
    /// CeFCom singleton wrapper
    /// </summary>
    public sealed class CeFComWrapper
    {
        /// <summary>
        /// The runtime initializes these static fields once, so every caller gets the same wrapper
        /// and the same CeFCom object.
        /// </summary>
        class NestedCeFComWrapper
        {
            internal static readonly CeFComWrapper instance = new CeFComWrapper();
            /// <summary>
            /// The single CeFCom object that every member below delegates to. Settings changed here
            /// are seen by all users of Instance.
            /// </summary>
            internal static Custom.CeFCom.CeFCom comDll = new Custom.CeFCom.CeFCom();
        }

        /// <summary>
        /// A private constructor, so the only instance is the one held in the nested class.
        /// </summary>
        CeFComWrapper()
        {
        }

        public static CeFComWrapper Instance
        {
            get
            {
                return NestedCeFComWrapper.instance;
            }
        }

        /// <summary>
        /// Opens the communication port
        /// </summary>
        public int Open(int baudRate, int dataBits, StopBits stopBits, Parity parity, string portName, Handshake handshake, bool dtr, bool rts)
        {
            return NestedCeFComWrapper.comDll.CEFOpen(baudRate, dataBits, stopBits, parity, portName, handshake, dtr, rts);
        }

        /// <summary>
        /// Reads the command's output from the communication port
        /// </summary>
        public int Read(string command, out string commandResponse)
        {
            // The return code comes straight from CEFRead. The trimming below changes only the
            // response text.
            int ret = NestedCeFComWrapper.comDll.CEFRead(command, out commandResponse);

            // Only Custom protocol responses are trimmed. Others are returned exactly as read.
            if (Protocol == ProtocolTypeEnum.Custom)
	        {
                if (commandResponse.Contains("ERR"))
                {
                    // Keeps the text from the first "ERR" onward and then drops its last two
                    // characters. For example, "abERR05yz" becomes "ERR05yz" and then "ERR05".
                    commandResponse = commandResponse.Substring(commandResponse.IndexOf("ERR"));
                    commandResponse = commandResponse.Remove(commandResponse.Length - 2);
                }
                else if (commandResponse.Length >= 9)
                {
                    // The length check guarantees at least two characters remain after skipping
                    // seven. For example, a 12-character response keeps characters 7 to 9, and a
                    // 9-character one becomes empty. Shorter responses are left unchanged.
                    commandResponse = commandResponse.Substring(7);
                    commandResponse = commandResponse.Remove(commandResponse.Length - 2);
                }
	        }
            
            return ret;
        }

        /// <summary>
        /// Sends output by writing a command into the communication port
        /// </summary>
        public int Write(string command)
        {
            return NestedCeFComWrapper.comDll.CEFWrite(command);
        }

        /// <summary>
        /// Closes the port connection
        /// </summary>
        public int Close()
        {
            return NestedCeFComWrapper.comDll.CEFClose();
        }

        /// <summary>
        /// Returns CeFCom version
        /// </summary>
        /// <returns>CeFCom version</returns>
        public string GetVersion()
        {
            return NestedCeFComWrapper.comDll.CEFGetVersion();
        }

        /// <summary>
        /// Current protocol (CeX or Cash2000)
        /// </summary>
        public ProtocolTypeEnum Protocol
        {
            get
            {
                return NestedCeFComWrapper.comDll.CurrentProtocol;
            }
            set
            {
                // Changing this affects how every later Read trims its response.
                NestedCeFComWrapper.comDll.CurrentProtocol = value;
            }
        }

        /// <summary>
        /// Fiscal printer encoding type
        /// </summary>
        public EncodingTypeEnum EncodingType
        {
            get
            {
                return NestedCeFComWrapper.comDll.EncodingType;
            }
            set
            {
                NestedCeFComWrapper.comDll.EncodingType = value;
            }
        }

        /// <summary>
        /// Determines if serial port is opened
        /// </summary>
        public bool SerialPortIsOpened
        {
            get 
            {
                return NestedCeFComWrapper.comDll.SerialPortIsOpened;
            }
        }

        /// <summary>
        /// Log level
        /// </summary>
        public LogLevelEnum LogLevel
        {
            get
            {
                return NestedCeFComWrapper.comDll.LogLevel;
            }
            set
			{
                // The level is stored on the shared CeFCom object, so it applies to all callers.
                NestedCeFComWrapper.comDll.LogLevel = value;
			}
        }
    }
}
