using System;

namespace Custom.CeFCom
	{
	/// <summary>
	/// This class implements the delegate for the port status event.
	/// </summary>
	/// <param name="sender">Object sending the event</param>
	/// <param name="e">Event data</param>
	internal delegate void PortStatusEventHandler(Object sender, PortStatusEventArgs e);

	}
