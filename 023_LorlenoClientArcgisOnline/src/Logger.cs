/*
 * Writes exceptions as error entries to the log4net logger "ApplicationLogger"; a null exception
 * logs an empty message.
 */
namespace Lorleno.Client.ArcgisOnline
{
    using System;

    using log4net;

    public class Logger
    {
        private static readonly ILog _logApp = LogManager.GetLogger("ApplicationLogger");

        public static void WriteException(Exception ex)
        {
            string msg = ex == null ? string.Empty : ex.ToString();
            _logApp.Error(msg);
        }
    }
}
