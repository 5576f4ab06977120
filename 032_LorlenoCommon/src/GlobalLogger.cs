/*
 * Static entry points that forward each call to the ILogger registered in MainContainer's service
 * container. The logger is resolved again on every call, so replacing the registration redirects
 * later messages. If the ILogger entry is removed, each call throws CNoMatchException from the
 * container.
 */
using Lorleno.Common.Logger;
using System;

namespace Lorleno.Common
{
    public sealed class GlobalLogger
    {
        public static void WriteMessage(string msg, LogType type)
        {
            MainContainer.Instance.Services.Get<ILogger>().WriteMessage(msg, type);
        }
        public static void WriteDebug(string msg)
        {
            MainContainer.Instance.Services.Get<ILogger>().WriteDebug(msg);
        }
        public static void WriteInfo(string msg)
        {
            MainContainer.Instance.Services.Get<ILogger>().WriteInfo(msg);
        }
        public static void WriteException(Exception ex)
        {
            MainContainer.Instance.Services.Get<ILogger>().WriteException(ex);
        }
        public static void WriteException(string msg, Exception ex)
        {
            MainContainer.Instance.Services.Get<ILogger>().WriteException(msg, ex);
        }
    }
}
