/*
 * Exception signalling that an operation was cancelled, with a fixed message.
 */
namespace Lorleno.Common.CException
{
    public class CancelException : CException
    {
        public CancelException() : base("Operation cancelled.") { }
    }
}
