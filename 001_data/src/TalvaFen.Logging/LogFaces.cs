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

    /// <summary>
    /// The static logging face of the indexer's typed pieces: each call goes to the logger it is given.
    /// </summary>
    public static class Logger
    {
        public static LoggingHelper GetDefaultHelper()
        {
            return LoggingHelper.Instance;
        }

        public static void Log(LoggingHelper logger, string format, params object[] args)
        {
            logger.InfoFormat(format, args);
        }

        public static void Log(LoggingHelper logger, int startTime, int endTime, string format, params object[] args)
        {
            logger.LogPerformance(startTime, endTime, format, args);
        }

        public static void LogDuration(LoggingHelper logger, int startTime, int endTime, string format, params object[] args)
        {
            logger.LogPerformance(startTime, endTime, format, args);
        }

        public static void LogWithPacket(LoggingHelper logger, string message, object[] packet)
        {
            logger.InfoFormat("{0} {1}", message, string.Join(", ", packet));
        }

        public static void LogDebugWithPacket(LoggingHelper logger, string message, object[] packet)
        {
            logger.DebugFormat("{0} {1}", message, string.Join(", ", packet));
        }

        public static void LogWarningWithPacket(LoggingHelper logger, string message, object[] packet)
        {
            logger.WarnFormat("{0} {1}", message, string.Join(", ", packet));
        }

        public static void LogWith1StringParameter(LoggingHelper logger, string message)
        {
            logger.InfoFormat("{0}", message);
        }

        public static void LogError(LoggingHelper logger, string message, Exception ex)
        {
            logger.Error(message, ex);
        }

        public static void LogError(LoggingHelper logger, string format, params object[] args)
        {
            logger.ErrorFormat(format, args);
        }

        public static void RemoveHandler(LoggingHelper logger)
        {
            logger.DebugFormat("Indexer log handler removed");
        }
    }

    /// <summary>
    /// The logger as Data/LiveIndexer.cs names it (Logger.Log.LogError and so on): each call goes to the one logger.
    /// </summary>
    public sealed class LogWriter
    {
        private static readonly LogWriter log = new LogWriter();

        public static LogWriter Log
        {
            get { return log; }
        }

        public void LogError(string message)
        {
            LoggingHelper.Instance.ErrorFormat("{0}", message);
        }

        public void LogError(string message, Exception ex)
        {
            LoggingHelper.Instance.Error(message, ex);
        }

        public void LogWarning(string format, params object[] args)
        {
            LoggingHelper.Instance.WarnFormat(format, args);
        }

        public void LogTiming(int startTime, int endTime, string format, params object[] args)
        {
            LoggingHelper.Instance.LogPerformance(startTime, endTime, format, args);
        }

        public void LogInformation(string message)
        {
            LoggingHelper.Instance.InfoFormat("{0}", message);
        }

        public void LogTrace(string format, params object[] args)
        {
            LoggingHelper.Instance.TraceFormat(format, args);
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
