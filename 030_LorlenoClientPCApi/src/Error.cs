/*
 * Builds error text from an HTTP response, an exception or a plain message, using fixed format
 * strings.
 */
using System.Net.Http;

namespace Lorleno.Client.PCApi
{
    internal static class Error
    {
        public const string REASON_PHRASE_AND_CODE = "{0}.Error code: {1}";

        public static string FormatReason(HttpResponseMessage msg)
        {
            // A 404 response with reason "Not Found" gives "Not Found.Error code: NotFound",
            // because the status enum formats as its name and the template has no space after the
            // period.
            return string.Format(REASON_PHRASE_AND_CODE, msg.ReasonPhrase, msg.StatusCode);
        }

        public static string FormatErrorReason(string customMessage, System.Exception msg)
        {
            return string.Format("{0} - Error Message - {1}", customMessage, msg.Message);
        }

        public static string FormatErrorMessage(string customMessage)
        {
            return string.Format("Error Message - {0}", customMessage);
        }
    }
}
