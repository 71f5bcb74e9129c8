using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace TalvaFen.Logging
{
    /// <summary>
    /// This class is a singleton log engine.
    /// </summary>
    public class LoggingHelper
    {
        private string logFileName;
        protected readonly object locker = new object();

        /// <summary>
        /// Private Singleton constructor
        /// </summary>
        private LoggingHelper()
        {
            /*
             *	Create the application home folder
             */
            string folderPath = DirectoryHelper.GetTalvaFenHomePath();

            if (!DirectoryHelper.ExistsDirectory(folderPath))
            {
                DirectoryHelper.CreateDirectory(folderPath);
            }

            folderPath = IO.PathHelper.Combine(folderPath, "Logs");

            if (!DirectoryHelper.ExistsDirectory(folderPath))
            {
                DirectoryHelper.CreateDirectory(folderPath);
            }

            //create fileName
            this.logFileName = IO.PathHelper.Combine(folderPath, string.Format
                (CultureInfo.InvariantCulture, "{0}-TalvaFen.log", DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)));
        }

        private static LoggingHelper instance = new LoggingHelper();

        /// <summary>
        /// Public Singleton instance
        /// </summary>
        public static LoggingHelper Instance
        {
            get
            {
                return LoggingHelper.instance;
            }
        }

        /// <summary>
        /// Put some information to log file.
        /// </summary>
        public void FatalFormat(string format, params object[] args)
        {
            this.WriteToLogFile(format, args);
        }

        /// <summary>
        /// Put some information to log file.
        /// </summary>
        public void TraceFormat(string format, params object[] args)
        {
            this.WriteToLogFile(format, args);
        }

        /// <summary>
        /// Put some information to log file.
        /// </summary>
        public void InfoFormat(string format, params object[] args)
        {
            this.WriteToLogFile(format, args);
        }

        /// <summary>
        /// Put some information to log file.
        /// </summary>
        public void WarnFormat(string format, params object[] args)
        {
            this.WriteToLogFile(format, args);
        }

        /// <summary>
        /// Put some information to log file.
        /// </summary>
        public void ErrorFormat(string format, params object[] args)
        {
            this.WriteToLogFile(format, args);
        }

        /// <summary>
        /// Put some information to log file.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            this.WriteToLogFile(format, args);
        }

        public void Dump(string header, Exception ex)
        {
            if (ex == null)
            {
                this.DebugFormat("{0}", header);
                return;
            }

            string content = ex.ToString();

            if (!string.IsNullOrEmpty(content))
            {
                content = content.Replace("{", "{{");
                content = content.Replace("}", "}}");
                content = content.Replace("\r", "");

                this.DebugFormat("{0}" + content, header);
            }
        }

        /// <summary>
        /// Put a message to the log file; the message is a format only when arguments follow it.
        /// </summary>
        public void Log(string format, params object[] args)
        {
            this.WriteToLogFile(args.Length == 0 ? format.Replace("{", "{{").Replace("}", "}}") : format, args);
        }

        /// <summary>
        /// Put a message and the exception that ended an operation to the log file.
        /// </summary>
        public void LogException(string message, Exception ex)
        {
            this.Dump(message, ex);
        }

        private void WriteToLogFile(string format, object[] args)
        {
            lock (locker)
            {
                string message = string.Format(CultureInfo.InvariantCulture, format, args);

                using (StreamWriter updateFile = new StreamWriter(logFileName, true, Encoding.UTF8))
                {
                    updateFile.WriteLine(message);
                    updateFile.Flush();
                }
            }
        }
    }
}
