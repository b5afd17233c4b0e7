/*
 * Writes timestamped lines, optionally echoed to the console, to one log file shared by all
 * threads. The file starts as log.txt under Common.clientLogFolderPath, and SetLogFile switches it
 * to a dated file in a given folder. Every Log overload ends in the three-argument Log.
 */
using System;
using System.IO;

namespace PMS105CL
{
    /// <summary>
    /// Appends dated lines to one log file in the folder given to SetLogFile.
    /// </summary>
    public static class SimpleLog
    {
        public enum Severity { Info, Error, CON }

        static string fileName = Path.Combine(Common.clientLogFolderPath, "log.txt");
        static readonly object locker = new object();

        public static string SetLogFile(string logDir, string prefix, bool returnStaticLogFileName = false)
        {
            Directory.CreateDirectory(logDir);
            // The date is read only here, so the file name keeps the same day until SetLogFile
            // runs again. The name is the prefix followed by year_month_day and .log.
            fileName = Path.Combine(logDir, $"{prefix}{DateTime.Now:yyyy_MM_dd}.log");
            return returnStaticLogFileName ? fileName : null;
        }

        public static void Log(string message)
            => Log(message, Severity.Info, false);

        public static void Log(string message, Severity severity, bool toConsole)
        {
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {severity} {message}";
            if (toConsole)
                Console.WriteLine(line);
            // The lock stops lines from different threads from interleaving or clashing on the
            // file; the console write happens before it, outside the lock.
            lock (locker)
            {
                try
                {
                    // The folder is created on every write because the starting path's folder may
                    // not exist yet. Only IOException is swallowed, so such a failure drops the
                    // line, while other exceptions still reach the caller.
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    File.AppendAllText(fileName, line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }

        public static void Log(Exception ex)
            => Log(ex.ToString(), Severity.Error, false);

        public static void Log(Exception ex, bool toConsole, log_folders folder)
            => Log(ex.ToString(), Severity.Error, toConsole);
    }
}
