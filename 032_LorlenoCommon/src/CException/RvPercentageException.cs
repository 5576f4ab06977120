/*
 * Exception for Rv percentage errors, carrying the caller's message unchanged.
 */
namespace Lorleno.Common.CException
{
    public class RvPercentageException : CException
    {
        public RvPercentageException(string message) : base(message)
        {
        }
    }
}
