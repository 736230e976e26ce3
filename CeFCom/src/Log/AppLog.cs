using System;
using System.IO;
using Custom.CeFCom.Enums;

namespace Custom.CeFCom.Log
	{
	/// <summary>
	/// This class handles the application log.
	/// </summary>
	public static class AppLog
		{
		#region Static Members and Constructor

		/// <summary>
		/// Gets or sets the log level to be used.
		/// </summary>
		public static LogLevelEnum LogLevel { get; set; }

		/// <summary>
		/// Gets or sets the path to the log directory.
		/// </summary>
		public static string LogPath { get; set; }

		/// <summary>
		/// Standard log file name.
		/// </summary>
		private const string LOG_FILENAME = "CeFCom_LOG.txt";

		/// <summary>
		/// Static class constructor.
		/// </summary>
		static AppLog()
			{
			// With None, LogMessageOnFile writes nothing until a caller raises the level.
			LogLevel = LogLevelEnum.None;
			// Must end with a separator. The file path is built as LogPath + LOG_FILENAME without
			// Path.Combine, so a LogPath set without one glues the folder and file names together.
			LogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Custom", "CeFCom") + Path.DirectorySeparatorChar;
			}

		#endregion

		#region Methods

		/// <summary>
		/// Writes a log message on a file, along with the system time stamp.
		/// </summary>
		/// <param name="message">Message to log.</param>
		public static void LogMessageOnFile(string message)
			{
			var folderInfo = new DirectoryInfo(LogPath);
			message = string.Format("{0} -> {1}{2}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fffff"), message, Environment.NewLine);

			if (LogLevel != LogLevelEnum.None)
				{
				// Every exception is swallowed so that a failing log write never breaks the
				// caller.
				try
					{
					if (!folderInfo.Exists)
						{
						// DirectoryInfo.Create also makes any missing parent folders.
						folderInfo.Create();
						}

					// The true argument appends, so the file keeps growing across runs.
					using (var sw = new StreamWriter(LogPath + LOG_FILENAME, true))
						{
						sw.Write(message);
						}
					}
				catch (IOException)
					{
					}
				catch (Exception)
					{
					}
				}
			}

		/// <summary>
		/// Writes an exception message on a file, along with the system time stamp.
		/// </summary>
		/// <param name="exc">Exception to log.</param>
		public static void LogMessageOnFile(Exception exc)
			{
			// Only the message text is written, not the stack trace.
			LogMessageOnFile(" ***** EXCEPTION ***** " + exc.Message);
			}

		#endregion
		
		}
	}
