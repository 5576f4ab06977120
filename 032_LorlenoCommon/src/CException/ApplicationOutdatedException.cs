/*
 * Signals that the desktop build is too old for the Cloud, with one fixed public message and no
 * inner exception.
 */
namespace Lorleno.Common.CException
{
    public class ApplicationOutdatedException : CException
    {
        public const string ErrorMessage = "You are using an older version of this application which no longer compatible with the Cloud application, please upgrade your desktop application to continue.";

        public ApplicationOutdatedException() : base(ErrorMessage, null)
        {
        }
    }
}
