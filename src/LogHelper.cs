/*
 * Writes log lines to a timestamped file in a Log folder beside an assembly's location. The static
 * constructor sets LogFilePath before first use. WriteLogText then creates the folder and file on
 * its first write and appends on later writes, optionally echoing each line to the console.
 */
using System;
using System.IO;
using System.Reflection;

namespace Kingdee.BOS.MLLang.Utils
{
    public class LogHelper
    {
        static LogHelper()
        {
            InitInstance();
        }

        /// <summary>
        /// Calling this again replaces LogFilePath with a path stamped with the current second, so
        /// later lines go to a new file.
        /// </summary>
        public static void InitInstance()
        {
            Assembly callingAssembly = Assembly.GetCallingAssembly();
            // CodeBase is a file URI, so it is turned into a local path through Uri before its
            // directory is taken.
            string dir = Path.GetDirectoryName(new Uri(callingAssembly.CodeBase).LocalPath);
            LogFilePath = Path.Combine(dir, $"Log\\Kingdee.BOS.MLLang.ResBuilder{DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}.log");
        }

        public static string LogFilePath { get; set; }

        /// <summary>
        /// Each call opens and closes the file, so no writer stays open between calls.
        /// </summary>
        public static void WriteLogText(string logInfo, bool printToConsole = false)
        {
            if (!File.Exists(LogFilePath))
            {
                var index = LogFilePath.LastIndexOf('\\');
                if(index > 0 && index < LogFilePath.Length && !Directory.Exists(LogFilePath.Substring(0, index)))
                {
                    Directory.CreateDirectory(LogFilePath.Substring(0, index));
                }
                using (StreamWriter sw = File.CreateText(LogFilePath))
                {
                    if(printToConsole)Console.WriteLine(logInfo);
                    sw.WriteLine(logInfo);
                }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(LogFilePath))
                {
                    if(printToConsole)Console.WriteLine(logInfo);
                    sw.WriteLine(logInfo);
                }
            }
        }
    }
}
