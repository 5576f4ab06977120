/*
 * Exposes one string constant to code inside this assembly only.
 */
namespace Lorleno.Common.Logger.Log4net
{
    internal class LoggerPassword
    {
        /// <summary>
        /// Const, so callers embed this value when they compile.
        /// </summary>
        public const string PASSWORD_FOR_DEVELOPER_LOG_FILE = "<developer-log-file-password>";
    }
}
