/*
 * Writes exception details or plain messages at Error level through one shared log4net logger
 * named ApplicationLogger.
 */
using System;

namespace Lorleno.Client.PCAuth
{
    class Logger
    {
        private static readonly log4net.ILog _logApp =
            log4net.LogManager.GetLogger("ApplicationLogger");

        public static void WriteException(Exception ex)
        {
            string expectionDetails;
            // A null exception still produces an Error entry, with empty text.
            if (ex == null)
                expectionDetails = string.Empty;
            else
                expectionDetails = ex.ToString();
            _logApp.Error(expectionDetails);
        }

        public static void WriteException(string message)
        {
            _logApp.Error(message);
        }
    }
}
