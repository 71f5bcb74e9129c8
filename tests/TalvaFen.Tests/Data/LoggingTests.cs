using System;
using System.IO;
using TalvaFen.Logging;
using TalvaFen.Tests.Utilities;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    /// <summary>
    /// In a domain whose base is the add-in's folder, as the add-in's own domain in Outlook (the test runner's is the test host's).
    /// </summary>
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
            string[] answer = FreshDomain.Run(() =>
            {
                LoggingHelper.Instance.InfoFormat("indexed {0} mails", 42);
                return new[] { Path.GetDirectoryName(LoggingHelper.Instance.LogFilePath), Path.GetFileName(LoggingHelper.Instance.LogFilePath), Log() };
            });

            Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(LoggingHelper).Assembly.Location), "Logs"), answer[0]);
            Assert.StartsWith("Log_", answer[1]);
            Assert.Contains("[INFO]  LoggingHelper - indexed 42 mails", answer[2]);
        }

        [Fact]
        public void DebugMessagesAreWrittenOnlyOnceDebugLogsAreEnabled()
        {
            string log = FreshDomain.Run(() =>
            {
                LoggingHelper.Instance.EnableDebugLogs(false);
                LoggingHelper.Instance.DebugFormat("debug while off");
                LoggingHelper.Instance.EnableDebugLogs(true);
                LoggingHelper.Instance.DebugFormat("debug while on");
                return Log();
            });

            Assert.DoesNotContain("debug while off", log);
            Assert.Contains("debug while on", log);
        }

        [Fact]
        public void ABadFormatIsLoggedAsWrittenAndLoggingGoesOn()
        {
            string log = FreshDomain.Run(() =>
            {
                LoggingHelper.Instance.EnableDebugLogs(true);
                LoggingHelper.Instance.DebugFormat("bad format {1}", "one");
                LoggingHelper.Instance.DebugFormat("after {0}", "it");
                return Log();
            });

            Assert.Contains("bad format {1}", log);
            Assert.Contains("after it", log);
        }
    }
}
