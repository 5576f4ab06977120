/*
 * Exception for a failed contract; the given text is wrapped as Invalid followed by it.
 */
namespace Lorleno.Common.CException
{
    public class ContractException : CException
    {
        public ContractException(string msg)
            : base(string.Format("Invalid {0}.", msg))
        {
        }
    }
}
