using System.IO.Ports;


namespace Custom.FPManager
{
    /// <summary>
    /// Classe che serve a mantenere tutti i parametri di configurazione 
    /// relativi alla porta seriale.
    /// </summary>
    public class SerialPortParams
    {
        /// <summary>
        /// The defaults give 19200 baud, 7 data bits, odd parity and one stop bit, with RTS raised
        /// and DTR lowered.
        /// </summary>
        private int _baudRate = 19200;
        private Parity _parity = Parity.Odd;
        private StopBits _stopBits = StopBits.One;
        private int _dataBits = 7;
        /// <summary>
        /// This is empty until set, so no port is selected by default.
        /// </summary>
        private string _portName = string.Empty;
        /// <summary>
        /// This is never assigned here, so it holds Handshake.None, the enum's zero value.
        /// </summary>
        private Handshake _handshake;
        private bool _dtr = false;
        private bool _rts = true;

        public SerialPortParams()
        { }

        /// <summary>
        /// Gets or sets the serial baud rate.
        /// </summary>
        public int BaudRate
        {
            get
            {
                return _baudRate;
            }
            // The value is stored as given, with no range check.
            set
            {
                _baudRate = value;
            }
        }

        /// <summary>
        /// Gets or sets the parity-checking protocol.
        /// </summary>
        public Parity Parity
        {
            get
            {
                return _parity;
            }
            set
            {
                _parity = value;
            }
        }

        /// <summary>
        /// Gets or sets the standard number of stopbits per byte.
        /// </summary>
        public StopBits StopBits
        {
            get
            {
                return _stopBits;
            }
            set
            {
                _stopBits = value;
            }
        }

        /// <summary>
        /// Gets or sets the standard length of data bits per byte.
        /// </summary>
        public int DataBits
        {
            get
            {
                return _dataBits;
            }
            // The value is stored unchecked, even though SerialPort accepts only 5 to 8 data bits.
            set
            {
                _dataBits = value;
            }
        }

        /// <summary>
        /// Gets or sets the port for communications, including but not limited to all available COM ports.
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                _portName = value;
            }
        }

        /// <summary>
        /// Gets or sets the handshaking protocol for serial port transmission of data.
        /// </summary>
        public Handshake HandshakeProp
        {
            get
            {
                return _handshake;
            }
            set
            {
                _handshake = value;
            }
        }

        /// <summary>
        /// Enables the Data Terminal Ready (DTR) signal during serial communication.
        /// </summary>
        public bool Dtr
        {
            get
            {
                return _dtr;
            }
            set
            {
                _dtr = value;
            }
        }

        /// <summary>
        /// Enables the Request to Send (RTS) signal during serial communication.
        /// </summary>
        public bool Rts
        {
            get
            {
                return _rts;
            }
            set
            {
                _rts = value;
            }
        }
    }
}
