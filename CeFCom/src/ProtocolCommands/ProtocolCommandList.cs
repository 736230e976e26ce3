/*
 * Keeps a table that maps a four-digit command code to its expected response length,
 * response-on-timeout flag and timeout. The static constructor builds a fixed internal array. If
 * Command.cfg exists in the current directory, the constructor also parses each of its lines with
 * BuildPotocolCommand into an external array. GetPotocolCommand searches the external array first
 * and then the internal one, and returns the first entry whose code matches, or null. An entry in
 * the file therefore overrides the internal entry with the same code. Every lookup and its outcome
 * is passed to AppLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Custom.CeFCom.Log;
using System.IO;
using System.Text.RegularExpressions;

namespace Custom.CeFCom.ProtocolCommands
	{
	/// <summary>
	/// This class contains the protocol commands list definition with
	/// return length and timeout wait for response.
	/// </summary>
	public static class ProtocolCommandList
		{
		#region Fields

		/// <summary>
		/// Name of the file containing the commands list.
		/// </summary>
		private const string COMMANDS_FILE_NAME = "Command.cfg";

		/// <summary>
		/// Timeout of reception from the device.
		/// </summary>
		private const int DEFAULT_RX_TIMEOUT = 7;

		#region Optional Receive Timeouts

		/// <summary>
		/// LONG_RX_TIMEOUT is given below to 2001, 2002, 2006 and 5005, and ULTRALONG_RX_TIMEOUT
		/// only to 2004; every other command uses DEFAULT_RX_TIMEOUT.
		/// </summary>
		private const int LONG_RX_TIMEOUT = 20;

		private const int ULTRALONG_RX_TIMEOUT = 60;

		#endregion

		/// <summary>
		/// External list of protocol commands.
		/// </summary>
		private static ProtocolCommand[] externalList = null;

		/// <summary>
		/// Internal list of protocol commands.
		/// </summary>
		private static ProtocolCommand[] internalList = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Static contructor of the <see cref="ProtocolCommandList"/> class.
		/// </summary>
		static ProtocolCommandList()
			{
			#region Builds Internal LIST of commands and parameters

			// Each code appears once here, and a lookup returns the first match, so a duplicate
			// appended later would never be reached. To change an entry without rebuilding, add a
			// line with that code to the external file, which is searched first. ResponseOnTimeout
			// is true only for 1002 and 1015.
			internalList = new ProtocolCommand[]
				{
				new ProtocolCommand("1001", 10, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1002", 36, true, DEFAULT_RX_TIMEOUT)  ,
				new ProtocolCommand("1003", 61, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1004", 88, false, DEFAULT_RX_TIMEOUT) ,
				new ProtocolCommand("1005", 32, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1006", 32, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1007", 14, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1008", 10, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1009", 2, false, DEFAULT_RX_TIMEOUT) ,
				new ProtocolCommand("1010", 11, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1011", 2, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1012", 1, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1013", 32, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1015", 40, true, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("1104", 8, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1105", 9, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("1109", 5, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("1209", 6, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("1270", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("2001", 1, false, LONG_RX_TIMEOUT),
				new ProtocolCommand("2002", 0, false, LONG_RX_TIMEOUT),
				new ProtocolCommand("2003", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("2004", 0, false, ULTRALONG_RX_TIMEOUT),
				new ProtocolCommand("2005", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("2006", 0, false, LONG_RX_TIMEOUT),
				new ProtocolCommand("2008", 149, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("2102", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("2103", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("2201", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("3001", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3002", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3003", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3004", 10, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3005", 10, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3006", 10, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3007", 10, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3008", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3009", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3010", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3011", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3012", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3013", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3014", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3015", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3016", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3017", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3020", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3021", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3022", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3101", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3116", 0, false, DEFAULT_RX_TIMEOUT),
				       
				new ProtocolCommand("4001", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("4002", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("4003", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("4004", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("4005", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("4006", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("4007", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("5001", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("5002", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("5003", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("5004", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("5005", 0, false, LONG_RX_TIMEOUT),
				
				new ProtocolCommand("6301", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("6302", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("6801", 1, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("7001", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("7005", 0, false, DEFAULT_RX_TIMEOUT) ,
				new ProtocolCommand("7006", 0, false, DEFAULT_RX_TIMEOUT) ,
				new ProtocolCommand("7007", 0, false, DEFAULT_RX_TIMEOUT) ,
				new ProtocolCommand("7008", 0, false, DEFAULT_RX_TIMEOUT) ,
				new ProtocolCommand("7009", 0, false, DEFAULT_RX_TIMEOUT) ,

				new ProtocolCommand("7102", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("7103", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("7104", 5, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8001", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8002", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8003", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8004", 32, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8005", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8006", 36, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("8007", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("9007", 32, false, DEFAULT_RX_TIMEOUT),

				
				new ProtocolCommand("1403", 85, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1404", 102, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1405", 29, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1406", 29, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("1407", 1, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("1505", 20, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("3401", 0, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3501", 0, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("3404", 14, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3405", 14, false, DEFAULT_RX_TIMEOUT),
				new ProtocolCommand("3407", 14, false, DEFAULT_RX_TIMEOUT),

				new ProtocolCommand("7108", 1, false, DEFAULT_RX_TIMEOUT),
				};

			#endregion

			#region Builds External LIST of commands and parameters, from external file if any

			// The file is looked for in the process's current working directory, not necessarily
			// beside the assembly. It is read only once, when the type is first used, so later
			// edits take effect only in a new process.
			string fileName = Path.Combine(Directory.GetCurrentDirectory(), COMMANDS_FILE_NAME);
			if (File.Exists(fileName))
				{
				string[] cmdLines = File.ReadAllLines(fileName);
				List<ProtocolCommand> cmdList = new List<ProtocolCommand>();
				for (int i = 0; i < cmdLines.Length; i++)
					{
					// Lines that do not parse return null and are skipped without stopping the
					// load: blank lines, "//" lines, lines shorter than four characters, or lines
					// not starting with four digits.
					ProtocolCommand item = BuildPotocolCommand(cmdLines[i]);
					if (item != null)
						{
						cmdList.Add(item);
						}
					}

				// If no line is valid, externalList stays null and every lookup falls through to
				// the internal list.
				if (cmdList.Count > 0)
					{
					externalList = cmdList.ToArray();
					}
				}

			#endregion
			}

		#endregion

		#region Methods

		/// <summary>
		/// Builds a <see cref="ProtocolCommand"/> from a string.
		/// </summary>
		/// <param name="txt">string to be converted.</param>
		/// <returns>Converted string.</returns>
		private static ProtocolCommand BuildPotocolCommand(string txt)
			{
			// Expected layout: four digits, then an optional response length, an optional
			// true/false word and an optional timeout, separated by spaces or tabs. A field is set
			// only if its token has the right form; otherwise it keeps the default 0, false or 0.
			// For example, "2004 0 false 60" gives Command "2004", ResponseLength 0,
			// ResponseOnTimeout false and Timeout 60.
			string buffer = txt;
			ProtocolCommand item = null;
			if (!(string.IsNullOrEmpty(buffer)))
				{
				// No separator is required after the code, so "10015" yields Command "1001" and
				// ResponseLength 5.
				if (!(buffer.StartsWith("//")) && (buffer.Length >= 4))
					{
					Regex rx = new Regex(@"^[0-9]+$");
					if (rx.IsMatch(buffer.Substring(0, 4)))
						{
						item = new ProtocolCommand();
						item.Command = buffer.Substring(0, 4);
						buffer = buffer.Substring(4);
						buffer = buffer.Trim(' ', '\t');
						if (!(string.IsNullOrEmpty(buffer)))
							{
							// The token ends at the first space or tab; if there is none, it runs
							// to the end of the buffer.
							int sepIndex = buffer.IndexOfAny(new char[] { ' ', '\t' }, 0);
							if (sepIndex < 0) sepIndex = buffer.Length;
							rx = new Regex(@"^[0-9]+$");
							if (rx.IsMatch(buffer.Substring(0, sepIndex)))
								{
								item.ResponseLength = Convert.ToInt32(buffer.Substring(0, sepIndex));
								buffer = buffer.Substring(sepIndex);
								buffer = buffer.Trim(' ', '\t');
								}
							}
						// This step runs even when the length step took no token. So "1001 true 9"
						// leaves the length at 0, sets ResponseOnTimeout to true and Timeout to 9.
						if (!(string.IsNullOrEmpty(buffer)))
							{
							int sepIndex = buffer.IndexOfAny(new char[] { ' ', '\t' }, 0);
							if (sepIndex < 0) sepIndex = buffer.Length;
							rx = new Regex(@"^[a-zA-Z]*$");
							if (rx.IsMatch(buffer.Substring(0, sepIndex)))
								{
								// Convert.ToBoolean accepts "true" or "false" in any letter case.
								item.ResponseOnTimeout = Convert.ToBoolean(buffer.Substring(0, sepIndex));
								buffer = buffer.Substring(sepIndex);
								buffer = buffer.Trim(' ', '\t');
								}
							}
						if (!(string.IsNullOrEmpty(buffer)))
							{
							// The timeout takes the whole remaining text, so that text must be
							// digits only. "1001 10 7" gives length 10 and timeout 7, because "7"
							// fails the letter test above and is left for this step. Trailing text
							// such as "7 x" leaves Timeout at 0.
							rx = new Regex(@"^[0-9]+$");
							if (rx.IsMatch(buffer))
								{
								item.Timeout = Convert.ToInt32(buffer);
								}
							}
						}
					}
				}
			return item;
			}

		/// <summary>
		/// Gets an <see cref="ProtocolCommand"/> from the list based on the passed command string.
		/// </summary>
		/// <param name="cmdText">Command to be seached on the list.</param>
		/// <returns>
		/// Null if the command is not found, the object containing the corresponding command otherwise.
		/// </returns>
		public static ProtocolCommand GetPotocolCommand(string cmdText)
			{
			// cmdText must not be null, because ToUpper is called on it and the internal list is
			// never empty. AppLog writes these messages only when its LogLevel is not None.
			AppLog.LogMessageOnFile(string.Format("GetPotocolCommand({0})", cmdText));
			if (externalList != null)
				{
				if (externalList.Length > 0)
					{
					for (int i = 0; i < externalList.Length; i++)
						{
						ProtocolCommand item = externalList[i];
						if (item.Command.ToUpper() == cmdText.ToUpper())
							{
							AppLog.LogMessageOnFile(string.Format("Found on EXTERNAL list {0} - Length = {1}; ResponseOnTimeout = {2}; Timeout = {3}", item.Command, item.ResponseLength, item.ResponseOnTimeout, item.Timeout));
							// The stored instance is returned, not a copy, so changing its
							// properties changes what every later lookup of this code returns.
							return item;
							}
						}
					}
				}
			// This loop is reached when there is no external list or it has no match, which is
			// what lets external entries override internal ones with the same code.
			for (int i = 0; i < internalList.Length; i++)
				{
				ProtocolCommand item = internalList[i];
				if (item.Command.ToUpper() == cmdText.ToUpper())
					{
					AppLog.LogMessageOnFile(string.Format("Found on INTERNAL list {0} - Length = {1}; ResponseOnTimeout = {2}; Timeout = {3}", item.Command, item.ResponseLength, item.ResponseOnTimeout, item.Timeout));
					return item;
					}
				}
			// Unknown codes yield null, which callers must check for.
			AppLog.LogMessageOnFile("NO COMMAND FOUND!");
			return null;
			}

		#endregion
		}
	}
