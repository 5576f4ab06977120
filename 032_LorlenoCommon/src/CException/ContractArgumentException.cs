/*
 * Exception for an invalid argument, wrapping the given text in a fixed message.
 */
namespace Lorleno.Common.CException
{
    public class ContractArgumentException : CException
    {
        public ContractArgumentException(string msg) : base(string.Format("Invalid argument {0}.", msg))
        {
        }
    }
}
