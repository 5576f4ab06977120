/*
 * Exception raised when no matching case, or no matching named item, is found.
 */
namespace Lorleno.Common.CException
{
    public class CNoMatchException : CException
    {
        public CNoMatchException() : base("Can not find matching case.") { }

        public CNoMatchException(string name) : base(string.Format("Can not find matching {0}.", name)) { }
    }
}
