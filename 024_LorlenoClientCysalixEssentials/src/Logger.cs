/*
 * Writes exception details at error level to the log4net logger named ApplicationLogger; a null
 * exception logs an empty string.
 */
using log4net;
using System;

namespace Lorleno.Client.CysalixEssentials
{
    public class Logger
    {
        private static readonly ILog _logApp = LogManager.GetLogger("ApplicationLogger");

        public static void WriteException(Exception ex)
        {
            var exception = ex == null ? string.Empty : ex.ToString();
            _logApp.Error(exception);
        }
    }
}
