/*
 * An ILogger on top of log4net that sends every call through one switch on LogType. The
 * application logger receives only message text. The developer logger receives errors and fatals
 * together with the exception object. Debug entries are discarded, including those passed through
 * WriteMessage.
 */
using Lorleno.Common.CException;
using log4net;
using System;

namespace Lorleno.Common.Logger.Log4net
{
    public class Logger : ILogger
    {
        public Logger()
        {
            // These names select log4net configuration, so appenders and levels come from whatever
            // configuration the host loads.
            _logApp = LogManager.GetLogger("ApplicationLogger");
            _logDev = LogManager.GetLogger("DeveloperLogger");
        }
        #region Public Method
        public void WriteMessage(string msg, LogType type)
        {
            doLog(type, msg, null);
        }

        public void WriteDebug(string msg)
        {
            doLog(LogType.Debug, msg, null);
        }

        public void WriteInfo(string msg)
        {
            doLog(LogType.Info, msg, null);
        }

        public void WriteException(Exception ex)
        {
            // No message text is given here, so the application log records a null message and
            // only the developer log carries the exception.
            doLog(LogType.Error, null, ex);
        }

        public void WriteException(string msg, Exception ex)
        {
            doLog(LogType.Error, msg, ex);
        }
        #endregion
        #region Private Method

        private void doLog(LogType type, string msg, Exception ex)
        {
            switch (type)
            {
                case LogType.Debug:break;
                case LogType.Info:
                   _logApp.Info(msg);
                    break;
                case LogType.Warn:
                    _logApp.Warn(msg);
                    break;
                case LogType.Error:
                    _logApp.Error(msg);
                    // Only the developer log gets the exception, which keeps stack traces out of
                    // the application log.
                    _logDev.Error(msg, ex);
                    break;
                case LogType.Fatal:
                    _logApp.Fatal(msg);
                    _logDev.Fatal(msg, ex);
                    break;
                default:
                    // Reached for any LogType value not listed above, for example an integer cast
                    // to LogType.
                    throw new CNoMatchException("LogType");
            }
        }

        #endregion 
        #region Private Variable
        private readonly ILog _logApp;
        private readonly ILog _logDev;
        #endregion

    }
}
