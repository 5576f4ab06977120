// Stand-in for Enterprise Library Validation: [StringLengthValidator(lower, type, upper, type)] on a member.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter,
        AllowMultiple = true, Inherited = false)]
    public sealed class StringLengthValidatorAttribute : ValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly int upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected internal override Validator DoCreateValidator(Type targetType)
        {
            // This attribute has no Negated setting, so its validator is never negated, unlike
            // Enterprise Library's, which passes Negated on.
            return new StringLengthValidator(lowerBound, lowerBoundType, upperBound, upperBoundType, MessageTemplate);
        }
    }
}
