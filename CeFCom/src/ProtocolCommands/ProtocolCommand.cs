using System.Linq;

namespace Custom.CeFCom.ProtocolCommands
	{
	/// <summary>
	/// This class defines a protocol command for the device.
	/// </summary>
	public class ProtocolCommand
		{
		#region Fields

		private string command;

		private int responseLength;

		private bool responseOnTimeout;

		private int timeout;

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize a new instance of ProtocolCommand.
		/// </summary>
		public ProtocolCommand()
			{
			// Defaults are an empty command, zero response length and zero timeout; every property
			// has a public setter, so real values can be assigned after construction.
			this.command = string.Empty;
			this.responseLength = 0;
			this.responseOnTimeout = false;
			this.timeout = 0;
			}

		/// <summary>
		/// Initialize a new instance of ProtocolCommand.
		/// </summary>
		/// <param name="cmd">Command to send.</param>
		/// <param name="respLength">Response length expected.</param>
		/// <param name="respOnTOut">Response expected on reception timeout.</param>
		/// <param name="tOut">Reception timeout.</param>
		public ProtocolCommand(string cmd, int respLength, bool respOnTOut, int tOut)
			{
			// Arguments are stored as given, without checks, so a null or differently sized
			// command, or a negative length or timeout, passes through unchanged.
			this.command = cmd;
			this.responseLength = respLength;
			this.responseOnTimeout = respOnTOut;
			this.timeout = tOut;
			}

		#endregion

		#region Properties

		/// <summary>
		/// Command to send. This value is a string of 4 character.
		/// </summary>
		public string Command
			{
			get { return this.command; }
			set { this.command = value; }
			}

		/// <summary>
		/// Response's length expected from the device.
		/// </summary>
		public int ResponseLength
			{
			get { return this.responseLength; }
			set { this.responseLength = value; }
			}

		/// <summary>
		/// Determinates if the application wait for a
		/// response on timeout (the message will be dropped).
		/// </summary>
		public bool ResponseOnTimeout
			{
			get { return this.responseOnTimeout; }
			set { this.responseOnTimeout = value; }
			}

		/// <summary>
		/// Expresses the maximum reception delay.
		/// </summary>
		public int Timeout
			{
			get { return this.timeout; }
			set { this.timeout = value; }
			}

		#endregion
		}
	}
