/*
 * Writes each log call as one line on standard output, tagged by its kind. Message lines include
 * the LogType name. Exception lines show the exception type and its Message, without stack trace
 * or inner exceptions.
 */
using System;

namespace Lorleno.Common.Logger
{
    public class ConsoleLogger : ILogger
    {
        public void WriteMessage(string msg, LogType type)
        {
            Console.WriteLine("[Message] " + type + " : " + msg);
        }

        public void WriteDebug(string msg)
        {
            Console.WriteLine("[Debug] " + msg);
        }

        public void WriteInfo(string msg)
        {
            Console.WriteLine("[Info] " + msg);
        }

        public void WriteException(Exception ex)
        {
            Console.WriteLine("[Eception] " + ex.GetType() + " : " + ex.Message);
        }

        public void WriteException(string msg, Exception ex)
        {
            Console.WriteLine("[Eception] " + ex.GetType() + " : " + msg + " : " + ex.Message);
        }
    }
}
