// Stand-in for Enterprise Library Validation: a method void M(ValidationResults) that checks its own object.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class SelfValidationAttribute : Attribute
    {
        private string ruleset = string.Empty;

        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }
    }
}
