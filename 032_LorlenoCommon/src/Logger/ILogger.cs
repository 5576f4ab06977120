using System;

namespace Lorleno.Common.Logger
{
    /// <summary>
    /// logger implementation agnostic interface
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// LogType lets callers choose a level here without depending on a logging library.
        /// </summary>
        void WriteMessage(string msg, LogType type);
        void WriteDebug(string msg);
        void WriteInfo(string msg);
        void WriteException(Exception ex);
        /// <summary>
        /// Overload adds context text alongside the exception.
        /// </summary>
        void WriteException(string msg, Exception ex);
    }

    /// <summary>
    /// gives me a log4net agnostic log types enum
    /// </summary>
    public enum LogType
    {
        Info,
        Debug,
        Warn,
        Error,
        Fatal
    }
}
