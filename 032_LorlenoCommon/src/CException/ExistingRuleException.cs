/*
 * Exception for a duplicate rule; it derives from ArgumentException, not the CException base.
 */
using System;
namespace Lorleno.Common.CException
{
    public class ExistingRuleException : ArgumentException
    {
        public ExistingRuleException() : base("The rule already exists.") { }

        public ExistingRuleException(string msg) : base(msg) { }
    }
}
