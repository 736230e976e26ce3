using System;
using System.Runtime.Remoting;

namespace Custom.CeFCom
	{
	/// <summary>
	/// This class defines the data for a port status event.
	/// </summary>
	internal class PortStatusEventArgs : EventArgs
		{
		#region Public Types

		/// <summary>
		/// Enumerates the possible status of the serial port.
		/// </summary>
		public enum StatusType
			{
			/// <summary>
			/// Port closed
			/// </summary>
			Closed,
			/// <summary>
			/// Port opened
			/// </summary>
			Opened,
			} ;

		#endregion

		#region Instance Members and Constructors

		/// <summary>
		/// Port status
		/// </summary>
		private StatusType status;

		/// <summary>
		/// Initialize a new StatusType instance.
		/// </summary>
		/// <param name="newStatus">Port status</param>
		public PortStatusEventArgs(StatusType newStatus)
			{
			// The status is assigned only here, and Status has no setter, so every handler of one
			// event reads the same value.
			status = newStatus;
			}

		/// <summary>
		/// Gets the port status.
		/// </summary>
		public StatusType Status
			{
			get { return status; }
			}

		#endregion
		}
	}
