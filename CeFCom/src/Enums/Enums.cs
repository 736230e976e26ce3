using Custom.CeFCom.Enums;
using System.Text;

namespace Custom.CeFCom.Enums
{
	/// <summary>
	/// Possible log levels
	/// </summary>
	public enum LogLevelEnum
	{
        /// <summary>
        /// No logs on the output
        /// </summary>
        None = 0,
        /// <summary>
        /// Only basic logs (errors, and index of opened,reading and closing dll functions)
        /// </summary>
        Medium = 1,
    }

    /// <summary>
    /// Communication types
    /// </summary>
    public enum ComunicationTypeEnum
    {
        /// <summary>
        /// Serial communication
        /// </summary>
        RS232 = 0,
        /// <summary>
        /// Ethernet communication
        /// </summary>
        Ethernet = 1,
        /// <summary>
        /// USB communication
        /// </summary>
        USB=2
    }

    /// <summary>
    /// Protoocol types available
    /// </summary>
    public enum ProtocolTypeEnum
    {
        /// <summary>
        /// Managed DLL
        /// </summary>
        CustomDLL = 0,
        /// <summary>
        /// Custom protocol
        /// </summary>
        Custom = 1
    }

    /// <summary>
    /// List of errors
    /// </summary>
    public enum ErrorListEnum { 
        /// <summary>
        /// Normal situation
        /// </summary>
        OPERATION_OK = 0,
        /// <summary>
        /// Callers get these values as int, for example from ComUSB.OpenDevice. Changing a number
        /// changes what they compare against.
        /// </summary>
        SERIAL_PORT_ALREADY_OPENED = 101,
        ETH_PORT_ALREADY_OPENED = 102,
        USB_PORT_ALREADY_OPENED = 103,
        UNABLE_TO_SEND_LOG_STRING = 104,
        NO_ANSWER_FROM_DEVICE = 105,
        PORT_NOT_OPENED = 106,
        OPERATION_NOT_OK = 201,
        /// <summary>
        /// ComUSB.OpenDevice returns this when no by-id link carries the requested serial. It
        /// returns OPERATION_NOT_OK when the link exists but the port does not open.
        /// </summary>
        DEVICE_NOT_PLUGGED = 202,
        TIMEOUT = 203,
        WRONG_PARAMETER_VALUE = 204,
        OBJECT_NULL = 205,
        DEVICE_CLOSE = 206,
        LOG_DISABLE=207
    };
}


namespace Custom.CeFCom.PrinterCodePages
{
    /// <summary>
    /// Encoding definition
    /// </summary>
    public enum EncodingTypeEnum
    {
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 1,
        /// <summary>
        /// East Europe
        /// </summary>
        EstEurope = 2
    }
}
