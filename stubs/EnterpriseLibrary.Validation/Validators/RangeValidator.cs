// Stand-in for Enterprise Library Validation: checks that a value lies within a range.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public class RangeValidator : Validator
    {
        public RangeValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound,
            RangeBoundaryType upperBoundType, string messageTemplate)
            : base(messageTemplate, null)
        {
            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        public IComparable LowerBound { get; private set; }
        public RangeBoundaryType LowerBoundType { get; private set; }
        public IComparable UpperBound { get; private set; }
        public RangeBoundaryType UpperBoundType { get; private set; }

        /// <summary>{3} and {5} are the bounds, {4} and {6} their boundary types.</summary>
        protected override string DefaultMessageTemplate
        {
            get { return "The value must be within the range {3} ({4}) to {5} ({6})."; }
        }

        protected internal override void DoValidate(object objectToValidate, object currentTarget, string key,
            ValidationResults validationResults)
        {
            // A NaN lies in no range. A value that is not comparable (or null) fails.
            var value = objectToValidate as IComparable;
            var valid = value != null
                && !(objectToValidate is double && double.IsNaN((double)objectToValidate))
                && RangeChecker.IsInRange(value, LowerBound, LowerBoundType, UpperBound, UpperBoundType);
            if (!valid)
                LogValidationResult(validationResults,
                    GetMessage(objectToValidate, key, LowerBound, LowerBoundType, UpperBound, UpperBoundType),
                    currentTarget, key);
        }
    }
}
