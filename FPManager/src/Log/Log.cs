using System;
using System.IO;
using System.Text;
using Custom.CeFCom.Enums;

namespace Custom.FPManager.Log
{
    /// <summary>
    /// This class implements a mechanism that allows you to write
    /// log messages from the application.
    /// </summary>
    public static class AppLog
    {
        #region VARIABLES

        private static string fileName;
        private static string fileNameOLD;

        /// <summary>
        /// Filename of log.
        /// </summary>
        private const string LOG_FILENAME = "FPManager";

        /// <summary>
        /// Extension of log filename.
        /// </summary>
        private const string LOG_FILEEXT = ".txt";

        #endregion

        #region PROPERTIES   

        /// <summary>
        /// This property indicates the logging level.
        /// </summary>
        public static LogLevelEnum LogLevel { get; set; }

        /// <summary>
        /// This property obtains or indicates the path where the file
        /// log is downloaded.
        /// </summary>
        public static string LogPath { get; set; }

        #endregion

        /// <summary>
        /// Static Constructor.
        /// </summary>
        static AppLog()
        {
            LogLevel = LogLevelEnum.None;
            LogPath = Utility.CONFIGURATOR_BASE_PATH;
            // Both paths are built once, here. Changing LogPath later does not move the log.
            fileName = LogPath + LOG_FILENAME + LOG_FILEEXT;
            fileNameOLD = LogPath + LOG_FILENAME + "_OLD" + LOG_FILEEXT;
            try
            {
                // Failures creating the folder are swallowed, and later writes then fail inside
                // their own catch.
                DirectoryInfo dir = new DirectoryInfo(LogPath);
                if (!dir.Exists)
                    dir.Create();
            }
            catch (IOException) { }
            catch (Exception) { }
        }

        /// <summary>
        /// This method is used to log messages in the log file.
        /// </summary>
        public static void LogMessageOnFile(string message, params object[] args)
        {
            // message is a composite format string, so literal braces must be doubled or
            // string.Format throws here.
            LogMessageOnFile(string.Format(message, args));
        }

        /// <summary>
        /// This method is used to log messages in the log file.
        /// </summary>
        public static void LogMessageOnFile(string message)
        {
            // Prepend the data and time to the message
            message = string.Format("{0} -> {1}{2}",
                DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fffff"),
                message,
                Environment.NewLine);
            // Writing depends only on MainForm.LogLevel; the LogLevel property of this class is
            // not read.
            if (MainForm.LogLevel)
            {
                // Any failure loses the message without notice.
                try
                {
                    if (File.Exists(fileName))
                    {
                        // Rotates at 1048576 bytes (1 MiB). Only one previous file is kept, so the
                        // log takes at most about 2 MiB.
                        if (new FileInfo(fileName).Length >= 1048576)
                        {
                            #region NEW LOG FILE

                            if (File.Exists(fileNameOLD))
                            {
                                File.Delete(fileNameOLD);
                            }
                            File.Move(fileName, fileNameOLD);
                            // The handle is released at once so the StreamWriter below can open
                            // the file.
                            File.Create(fileName).Dispose();

                            #endregion
                        }
                    }
                    // UTF-16 takes two bytes per character, so the limit holds about 524288
                    // characters. The byte-order mark is written only while the file is empty.
                    using (StreamWriter sw = new StreamWriter(fileName, true, Encoding.Unicode))
                    {
                        // Write message.
                        sw.Write(message);
                    }
                }
                catch (IOException) { }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// This method is used to log messages in the log file.
        /// </summary>
        public static void LogMessageOnFile(Exception exc)
        {
            // Prepend a mark
            LogMessageOnFile(" ***** EXCEPTION ***** " + exc.Message);
        }
    }
}
