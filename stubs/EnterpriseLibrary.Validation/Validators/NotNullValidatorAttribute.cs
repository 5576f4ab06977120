// Stand-in for Enterprise Library Validation: [NotNullValidator] on a member.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter,
        AllowMultiple = true, Inherited = false)]
    public sealed class NotNullValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Negated is not supported, unlike Enterprise Library's attribute.
        /// </summary>
        protected internal override Validator DoCreateValidator(Type targetType)
        {
            return new NotNullValidator(MessageTemplate);
        }
    }
}
