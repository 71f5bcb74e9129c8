using System;
using System.IO;
using TalvaFen.Logging;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class LoggingTests
    {
        private static string Log()
        {
            using (var stream = new FileStream(LoggingHelper.Instance.LogFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void MessagesGoToTheLogFileInLogsBesideTheAddin()
        {
            LoggingHelper.Instance.InfoFormat("indexed {0} mails", 42);

            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"), Path.GetDirectoryName(LoggingHelper.Instance.LogFilePath));
            Assert.StartsWith("Log_", Path.GetFileName(LoggingHelper.Instance.LogFilePath));
            Assert.Contains("[INFO]  LoggingHelper - indexed 42 mails", Log());
        }

        [Fact]
        public void DebugMessagesAreWrittenOnlyOnceDebugLogsAreEnabled()
        {
            bool was = LoggingHelper.Instance.IsDebugEnabled;
            try
            {
                LoggingHelper.Instance.EnableDebugLogs(false);
                LoggingHelper.Instance.DebugFormat("debug while off");
                LoggingHelper.Instance.EnableDebugLogs(true);
                LoggingHelper.Instance.DebugFormat("debug while on");
            }
            finally
            {
                LoggingHelper.Instance.EnableDebugLogs(was);
            }

            Assert.DoesNotContain("debug while off", Log());
            Assert.Contains("debug while on", Log());
        }
    }
}
