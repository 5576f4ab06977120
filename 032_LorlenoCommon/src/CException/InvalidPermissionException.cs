/*
 * Reports a permission failure as a fixed label line followed by the caller's detail on the next
 * line.
 */
namespace Lorleno.Common.CException
{
    public class InvalidPermissionException : CException
    {
        private const string ErrorMessage = "Invalid permission error:";

        public InvalidPermissionException(string message) : base(string.Join("\n", ErrorMessage, message))
        {
        }
    }
}
