namespace TalvaFen.Logging
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using Common.Logging;
    using Common.Logging.Simple;
    using Data.Objects;

    public sealed class LoggingHelper : IDisposable
    {
        #region Fields

        /// <summary>
        /// Whether debug logging is enabled.
        /// </summary>
        private bool isDisposed;
        private string logFilePath;
        private StreamWriter sw;
        private ILog logger;
        private static LoggingHelper instance;
        private static readonly object _syncLock = new object();
        #endregion

        #region Constructor

        /// <summary>
        /// Prevents outside instantiation.
        /// </summary>
        private LoggingHelper()
        {
            Initialize();
        }

        /// <summary>
        /// Gets Instance
        /// </summary>
        public static LoggingHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (_syncLock)
                    {
                        if (instance == null)
                        {
                            instance = new LoggingHelper();
                        }
                    }
                }

                return instance;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Log File path.
        /// </summary>
        public string LogFilePath
        {
            get { return logFilePath; }
        }
        #endregion

        #region Private Methods

        private void Initialize()
        {
            string workingDirectory = AppDomain.CurrentDomain.BaseDirectory;

            if (string.IsNullOrEmpty(workingDirectory))
            {
                LogManager.Adapter = new ConsoleOutLoggerFactoryAdapter();
                logger = LogManager.GetLogger("LoggingHelper");
                return;
            }

            if (!Directory.Exists(workingDirectory))
            {
                DirectoryInfo di = Directory.CreateDirectory(workingDirectory);
            }

            logFilePath = Path.Combine(workingDirectory, "Logs");

            if (!Directory.Exists(logFilePath))
            {
                DirectoryInfo di = Directory.CreateDirectory(logFilePath);
            }

            logFilePath = Path.Combine(logFilePath, string.Format(CultureInfo.InvariantCulture, "Log_{0}.txt", DateTime.Now.ToString("yyyyMMdd_HHmmssffff", CultureInfo.CurrentCulture)));

            var properties = new System.Collections.Specialized.NameValueCollection();
            properties["showDateTime"] = "true";
            properties["level"] = "DEBUG";
            properties["showLogName"] = "true";
            properties["dateTimeFormat"] = "yyyy-MM-dd HH:mm:ss:fff";

            try
            {
                sw = File.AppendText(logFilePath);
                sw.AutoFlush = true;
                sw.Flush();
                LogManager.Adapter = new ConsoleOutLoggerFactoryAdapter(properties);
                logger = new FileLogger(sw, properties["dateTimeFormat"]);
            }
            catch (Exception)
            {
                LogManager.Adapter = new ConsoleOutLoggerFactoryAdapter();
                logger = LogManager.GetLogger("LoggingHelper");
            }
        }

        /// <summary>
        /// Fatals the format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void FatalFormat(string format, params object[] args)
        {
            try
            {
                if (sw != null)
                {
                    if (logger == null) { return; }
                    logger.FatalFormat(CultureInfo.InvariantCulture, format, args);
                }
            }
            catch (Exception ex)
            {
                this.Debug(format);
                this.Dump("[FatalFormat]-Exception in LoggingHelper", ex);
            }
        }

        public void TraceFormat(string format, params object[] args)
        {
            try
            {
                if (sw != null)
                {
                    if (logger == null) { return; }
                    logger.TraceFormat(CultureInfo.InvariantCulture, format, args);
                }
            }
            catch (Exception ex)
            {
                this.Debug(format);
                this.Dump("[TraceFormat]-Exception in LoggingHelper", ex);
            }
        }

        /// <summary>
        /// Informations the format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void InfoFormat(string format, params object[] args)
        {
            try
            {
                if (sw != null)
                {
                    if (logger == null) { return; }
                    logger.InfoFormat(CultureInfo.InvariantCulture, format, args);
                }
            }
            catch (Exception ex)
            {
                this.Debug(format);
                this.Dump("[InfoFormat]-Exception in LoggingHelper", ex);
            }
        }

        /// <summary>
        /// Warns the format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void WarnFormat(string format, params object[] args)
        {
            try
            {
                if (sw != null)
                {
                    if (logger == null) { return; }
                    logger.WarnFormat(CultureInfo.InvariantCulture, format, args);
                }
            }
            catch (Exception ex)
            {
                this.Debug(format);
                this.Dump("[WarnFormat]-Exception in LoggingHelper", ex);
            }
        }

        /// <summary>
        /// Errors the format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void ErrorFormat(string format, params object[] args)
        {
            try
            {
                if (sw != null)
                {
                    if (logger == null) { return; }
                    logger.ErrorFormat(CultureInfo.InvariantCulture, format, args);
                }
            }
            catch (Exception ex)
            {
                this.Debug(format);
                this.Dump("[ErrorFormat]-Exception in LoggingHelper", ex);
            }
        }

        /// <summary>
        /// Debugs the format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        public void DebugFormat(string format, params object[] args)
        {
            if (isDisposed)
            {
                try
                {
                    if (sw != null && logger != null)
                    {
                        logger.DebugFormat(CultureInfo.InvariantCulture, format, args);
                    }
                }
                catch (Exception ex)
                {
                    this.Debug(format);
                    this.Dump("[DebugFormat]-Exception in LoggingHelper", ex);
                }
            }
        }

        /// <summary>
        /// Log an error message
        /// </summary>
        /// <param name="message"></param>
        public void Error(object message)
        {
            if (sw != null)
            {
                if (logger == null) { return; }
                logger.Error(message);
            }
        }

        /// <summary>
        /// Log a fatal error message.
        /// </summary>
        /// <param name="message"></param>
        public void Fatal(object message)
        {
            if (sw != null)
            {
                if (logger == null) { return; }
                logger.Fatal(message);
            }
        }

        public void Trace(object message)
        {
            if (sw != null)
            {
                if (logger == null) { return; }
                logger.Trace(message);
            }
        }

        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="message"></param>
        public void Warn(object message)
        {
            if (sw != null)
            {
                if (logger == null) { return; }
                logger.Warn(message);
            }
        }

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="message"></param>
        public void Info(object message)
        {
            if (sw != null)
            {
                if (logger == null) { return; }
                logger.Info(message);
            }
        }

        /// <summary>
        /// Logs a debug message.
        /// </summary>
        /// <param name="message">Message to log</param>
        public void Debug(object message)
        {
            if (isDisposed)
            {
                if (sw != null && logger != null)
                {
                    logger.Debug(message);
                }
            }
        }

        /// <summary>
        /// Dumps the specified ex.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="ex">The ex.</param>
        public void Dump(string header, Exception ex)
        {
            if (ex == null) { return; }

            string text = ex.ToString();

            if (!string.IsNullOrEmpty(text))
            {
                text = text.Replace("\n", "\n\t");
                text = text.Replace("at ", "\r\n\t\tStackTrace: \r\n\t\t\t@ ");
                text = text.Replace("--- End of stack trace from previous", "\r\n\t\t\t--- End of stack trace from previous");
                text = text.Replace("--- End of inner", "\r\n\t\t\t--- End of inner");
                text = text.Replace("---> ", "\r\n\t\t\t--> ");
                text = text.Replace("Source: ", "\r\n\t\t\tSource: ");

                logger.FatalFormat(CultureInfo.InvariantCulture, "[DumpEx]-{0}:{1}", header, text);
            }
        }

        /// <summary>
        /// Dumps the specified text with stack trace.
        /// </summary>
        /// <param name="text">The text.</param>
        public void DumpWithStackTrace(string text)
        {
            var stackFrames = new StackTrace().GetFrames();
            string stackTraceText = string.Empty;

            foreach (StackFrame stackFrame in stackFrames)
            {
                stackTraceText = string.Concat(stackTraceText, stackFrame.GetMethod().ToString(), Environment.NewLine);
            }

            this.DebugFormat("[Console:DumpWithStackTrace] {0}:{1}", text, stackTraceText);
        }

        /// <summary>
        /// Dumps the stack trace.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="stackTrace">The stack trace.</param>
        public void DumpStackTrace(string text, StackTrace stackTrace)
        {
            if (stackTrace != null)
            {
                var stackFrames = stackTrace.GetFrames();
                string stackTraceText = string.Empty;

                foreach (StackFrame stackFrame in stackFrames)
                {
                    stackTraceText = string.Concat(stackTraceText, stackFrame.GetMethod().ToString(), Environment.NewLine);
                }

                this.DebugFormat("[Console:DumpWithStackTrace] {0}:{1}", text, stackTraceText);
            }
        }

        public void Dispose()
        {
            if (sw != null)
            {
                this.Debug(".....Disposing of all resources, cleaning up the LoggingHelper......");
                sw.Dispose();
                sw = null;
            }

            LoggingHelper.instance = null;
        }

        public void EnableDebugLogs(bool debugLogging)
        {
            this.isDisposed = debugLogging;
        }
        public bool IsDebugEnabled
        {
            get
            {
                return this.isDisposed;
            }
        }
        public void LogPerformance(int sTime, int eTime, string format, params object[] args)
        {
            int performance = eTime - sTime;

            if (performance > 0)
            {
                var message = string.Format(format, args);
                string text = string.Format("Performance(sec): {0}{1}", performance, message);
                this.FatalFormat(text, new object[0]);
            }
        }

        public void LogPerformanceDebug(int sTime, int eTime, string format, params object[] args)
        {
            int performance = eTime - sTime;

            if (performance > 5)
            {
                var message = string.Format(format, args);
                string text = string.Format("Performance(sec): {0}{1}", performance, message);
                this.DebugFormat(text, new object[0]);

            }
        }

        /// <summary>
        /// Another name of Instance.
        /// </summary>
        public static LoggingHelper Singleton
        {
            get { return Instance; }
        }

        public static void Log(string format, params object[] args)
        {
            Instance.InfoFormat(format, args);
        }

        public static void LogMessage(string format, params object[] args)
        {
            Instance.InfoFormat(format, args);
        }

        public static void LogInfo(string format, params object[] args)
        {
            Instance.InfoFormat(format, args);
        }

        public static void LogWarning(string format, params object[] args)
        {
            Instance.WarnFormat(format, args);
        }

        public static void LogError(string message, Exception ex)
        {
            Instance.Error(message, ex);
        }

        public void LogException(string header, Exception ex)
        {
            this.Dump(header, ex);
        }

        public void Error(string message, Exception ex)
        {
            this.ErrorFormat("{0}: {1}", message, ex);
        }

        public void Error(string format, params object[] args)
        {
            this.ErrorFormat(format, args);
        }

        public void Warn(string format, params object[] args)
        {
            this.WarnFormat(format, args);
        }

        public void Info(string format, params object[] args)
        {
            this.InfoFormat(format, args);
        }

        public void Trace(string format, params object[] args)
        {
            this.TraceFormat(format, args);
        }

        /// <summary>
        /// The View's names of the logger and of its calls.
        /// </summary>
        public static LoggingHelper Logger
        {
            get { return Instance; }
        }

        public void Log(LogSeverity severity, string message, Exception ex = null)
        {
            string text = ex == null ? message : message + ": " + ex;
            switch (severity)
            {
                case LogSeverity.Error: this.Error((object)text); break;
                case LogSeverity.Warning: this.Warn((object)text); break;
                case LogSeverity.Debug: this.Debug((object)text); break;
                default: this.Info((object)text); break;
            }
        }

        public void LogEntry([System.Runtime.CompilerServices.CallerMemberName] string member = "")
        {
            this.Trace((object)("Enter " + member));
        }

        public static void ErrorLog(string format, params object[] args)
        {
            Instance.ErrorFormat(format, args);
        }

        public void WriteLog(string format, params object[] args)
        {
            this.InfoFormat(format, args);
        }

        public void WriteErrorLog(string message, Exception ex)
        {
            this.Error(message, ex);
        }

        public void LogDebugInfo(string format, params object[] args)
        {
            this.DebugFormat(format, args);
        }

        public void LogUserAction(object category, object action, string text, string detail)
        {
            this.InfoFormat("{0}/{1}: {2} [{3}]", category, action, text, detail);
        }

        public void Performance(int startTime, int endTime, string name, int before, int after)
        {
            this.LogPerformanceDebug(startTime, endTime, "{0}: {1} -> {2} items", name, before, after);
        }

        public static bool CanLog()
        {
            return Instance.IsDebugEnabled;
        }

        /// <summary>
        /// The program's and machine's details for an error report, with the log when asked.
        /// </summary>
        public static string GetDetails(bool withLog)
        {
            string details = string.Format(CultureInfo.InvariantCulture, "OS: {0}; CLR: {1}; 64-bit: {2}; log: {3}",
                Environment.OSVersion, Environment.Version, Environment.Is64BitProcess, Instance.LogFilePath);
            if (withLog && File.Exists(Instance.LogFilePath))
            {
                using (var reader = new StreamReader(new FileStream(Instance.LogFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    details += Environment.NewLine + reader.ReadToEnd();
                }
            }
            return details;
        }

        /// <summary>
        /// Mails the logs to support through the add-in's log sender.
        /// </summary>
        public static void SendMailWithErrorLogs(TalvaFen.Utilities.Utility utility)
        {
            utility.SendLogs();
        }
        #endregion

        /// <summary>
        /// Writes each entry as a line of the log file.
        /// </summary>
        private sealed class FileLogger : AbstractSimpleLogger
        {
            private readonly TextWriter writer;

            public FileLogger(TextWriter writer, string dateTimeFormat)
                : base("LoggingHelper", LogLevel.All, true, true, true, dateTimeFormat)
            {
                this.writer = writer;
            }

            protected override void WriteInternal(LogLevel level, object message, Exception exception)
            {
                var sb = new System.Text.StringBuilder();
                FormatOutput(sb, level, message, exception);
                lock (writer)
                {
                    writer.WriteLine(sb.ToString());
                }
            }
        }
    }

    /// <summary>
    /// The View's face of DebugFormat. An extension, so that a call with the message alone (such as the
    /// this.Debug(format) of the *Format methods' catch blocks) still reaches Debug(object), as written.
    /// </summary>
    public static class LoggingHelperExtensions
    {
        public static void Debug(this LoggingHelper log, string format, params object[] args)
        {
            log.DebugFormat(format, args);
        }
    }
}
