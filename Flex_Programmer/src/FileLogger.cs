/*
 * Appends one timestamped, labelled line per call to a log file whose folder and name come from
 * FormMain.AppSettings. A shared lock makes writers take turns, and every failure inside the write
 * is swallowed, so logging cannot throw into the caller.
 */
using System;
using System.IO;

namespace Flex_Programmer
{
/// <summary>
/// Writing log messages to file.
/// </summary>
    public class FileLogger
    {
        public enum LOGTYPE { INFO, ERROR, WARNING};
        /// <summary>
        /// Static lock object shared by all calls, so lines written from different threads go into
        /// the file one at a time.
        /// </summary>
        private static Object lockObject = new Object();

        /// <summary>
        /// Takes a message and a log type as input, type selects the label written before the message.
        /// </summary>
        public static void logToFile(string Msg, LOGTYPE type)
        {
            lock (lockObject)
            {
            try
            {
                string filepath = FormMain.AppSettings.LogFilePath;
                // A separator is added only when it is missing, so a folder setting with or
                // without a trailing separator gives the same folder/name path.
                if (!filepath.EndsWith("" + Path.DirectorySeparatorChar))
                    filepath += Path.DirectorySeparatorChar;

                filepath += FormMain.AppSettings.LogFileName;

                using (System.IO.StreamWriter sw = System.IO.File.AppendText(filepath))
                {
                    string logType = string.Empty;
                    switch (type)
                    {
                        case LOGTYPE.INFO:
                            logType = Properties.Resources.Information;
                            break;
                        case LOGTYPE.ERROR:
                             logType = Properties.Resources.Error;
                            break;
                        case LOGTYPE.WARNING:
                            logType = Properties.Resources.Warning;
                            break;
                        default:
                            break;
                    }
                    DateTime timestamp = DateTime.Now;
                    // Milliseconds are not zero-padded, so a time of 12:00:01 plus 5 ms is written
                    // with .5 after the seconds.
                    sw.WriteLine(timestamp.ToShortDateString() + " " + timestamp.ToLongTimeString() + "." + timestamp.Millisecond + " " + logType + ": " + Msg);
                }
            }
                catch{}
            }
        }

    }
}
