namespace TalvaFen.Logging
{
    using System;

    /// <summary>
    /// The static logging face that the indexer calls: each call goes to the logger it is given.
    /// </summary>
    public static class LogHelper
    {
        public static LoggingHelper GetLogger()
        {
            return LoggingHelper.Instance;
        }

        public static void LogError(LoggingHelper logger, string message, Exception ex)
        {
            logger.Error(message, ex);
        }

        public static void LogWarning(LoggingHelper logger, string format, params object[] args)
        {
            logger.WarnFormat(format, args);
        }

        public static void LogTime(LoggingHelper logger, int startTime, int endTime, string format, params object[] args)
        {
            logger.LogPerformance(startTime, endTime, format, args);
        }
    }

    /// <summary>
    /// Hands out the logger (there is one).
    /// </summary>
    public static class LoggerFactory
    {
        public static LoggingHelper GetLogger()
        {
            return LoggingHelper.Instance;
        }
    }
}

namespace TalvaFen.Logging
{
    /// <summary>
    /// The severities of LoggingHelper.Log.
    /// </summary>
    public enum LogSeverity
    {
        Debug,
        Info,
        Warning,
        Error,
    }

    /// <summary>The user actions that LoggingHelper.LogUserAction records.</summary>
    public enum LoggingProviderEventCategory
    {
        Search,
    }

    public enum LoggingProviderEventType
    {
        SearchExecuted,
        ContactSearchExecuted,
    }
}
