/*
 * Wraps a server connection failure and its inner exception, putting a fixed connectivity hint
 * above the caller's message.
 */
using System;

namespace Lorleno.Common.CException
{
    public class CloudConnectionException : CException
    {
        private const string ErrorMessage = "Unable to connect to the server. You may have disconnected. Please check your internet connection and try again.";

        /// <summary>
        /// string.Join treats a null message as empty, leaving the fixed text followed by a
        /// trailing newline.
        /// </summary>
        public CloudConnectionException(string message, Exception innerEx) : base(string.Join("\n", ErrorMessage, message), innerEx)
        {
        }
    }
}
