/*
 * A plain holder of five string properties, each null after the internal parameterless
 * constructor.
 */
namespace Custom.CeFCom
	{
	class USBDevice
		{
		public string PID { get; set; }
		public string VID { get; set; }
		public string ADDRESS_NUMBER { get; set; }
		public string SYMBOLIC_NAME { get; set; }
		public string SerialNumber { get; set; }

		internal USBDevice(){}
		}
	}
