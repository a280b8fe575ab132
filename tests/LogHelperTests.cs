/*
 * Checks that WriteLogText recreates the Log folder under the app base directory and appends one
 * line per call to a single file.
 */
using System;
using System.IO;
using Kingdee.BOS.MLLang.Utils;
using Xunit;

namespace LangUtils.Tests
{
    public class LogHelperTests
    {
        [Fact]
        public void WriteLogText_CreatesLogFolderThenAppends()
        {
            string logDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Assert.StartsWith(logDir, LogHelper.LogFilePath);
            // Deleting the folder first makes the first write create it.
            if (Directory.Exists(logDir)) Directory.Delete(logDir, true);

            LogHelper.WriteLogText("first");
            LogHelper.WriteLogText("second");

            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(LogHelper.LogFilePath));
            Assert.Single(Directory.GetFiles(logDir));
        }
    }
}
