/*
 * Reports a missing item as a fixed not-found line, with the caller's message on a second line.
 */
namespace Lorleno.Common.CException
{
    public class ItemNotFoundException : CException
    {
        private const string ErrorMessage = "File not found error occured.";

        public ItemNotFoundException(string message) : base(string.Join("\n", ErrorMessage, message))
        {
        }
    }
}
