// Stand-in for Enterprise Library Validation: what every validation attribute carries.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public abstract class BaseValidationAttribute : Attribute
    {
        private string ruleset = string.Empty;

        /// <summary>The ruleset the rule belongs to; "" for the default ruleset.</summary>
        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }

        public string MessageTemplate { get; set; }

        public string Tag { get; set; }
    }
}
