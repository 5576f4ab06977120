/*
 * Finds the file paths of two named log4net file appenders and reads a log file's whole text for a
 * report. The two public path getters differ only in the appender name they look up.
 * GetDebugReportContent accepts those paths and turns a missing file or any read failure into an
 * empty string.
 */
using log4net.Appender;
using log4net.Repository;
using System.IO;
using System.Linq;
using log4net;

namespace Lorleno.Client.Common
{
    public class LogFilePathHelper
    {
        public const string APPLICATION_LOGFILE_NAME = "LogFileAppender_AppData";
        public const string DEVELOPER_LOGFILE_NAME = "DeveloperLogFileAppender_AppData";

        /// <summary>
        /// File of the application log appender, or an empty string when log4net has none.
        /// </summary>
        public string GetApplicationLogFilePath()
        {
            return getAppenderFilePath(APPLICATION_LOGFILE_NAME);
        }

        public string GetDeveloperLogFilePath()
        {
            return getAppenderFilePath(DEVELOPER_LOGFILE_NAME);
        }

        private static string getAppenderFilePath(string appenderName)
        {
            ILoggerRepository repository = LogManager.GetRepository();
            // Only FileAppender instances are considered, matched by exact name; the first match
            // wins and none gives null.
            FileAppender appender = repository.GetAppenders().OfType<FileAppender>().FirstOrDefault(a => a.Name == appenderName);
            return appender != null ? appender.File : string.Empty;
        }

        public string GetDebugReportContent(string debugReportPath)
        {
            try
            {
                if (File.Exists(debugReportPath))
                {
                    // FileShare.ReadWrite lets the file open even while another handle, such as a
                    // running appender, has it open for writing.
                    using (var stream = File.Open(debugReportPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch
            {
            }

            // Reached when the file does not exist or when any exception is thrown while opening
            // or reading it.
            return string.Empty;
        }
    }
}
