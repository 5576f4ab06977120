// Stand-in for Enterprise Library Validation: checks the length of a string.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public class StringLengthValidator : Validator
    {
        public StringLengthValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound,
            RangeBoundaryType upperBoundType, string messageTemplate)
            : base(messageTemplate, null)
        {
            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        public int LowerBound { get; private set; }
        public RangeBoundaryType LowerBoundType { get; private set; }
        public int UpperBound { get; private set; }
        public RangeBoundaryType UpperBoundType { get; private set; }

        /// <summary>{3} and {5} are the bounds, {4} and {6} their boundary types.</summary>
        protected override string DefaultMessageTemplate
        {
            get { return "The length must be within the range {3} ({4}) to {5} ({6})."; }
        }

        /// <summary>
        /// Here any value is measured by its ToString() and nothing negates the check; Enterprise
        /// Library's validator fails a non-string value and can be negated.
        /// </summary>
        protected internal override void DoValidate(object objectToValidate, object currentTarget, string key,
            ValidationResults validationResults)
        {
            // A null string has no length and fails.
            var valid = objectToValidate != null
                && RangeChecker.IsInRange(objectToValidate.ToString().Length, LowerBound, LowerBoundType, UpperBound, UpperBoundType);
            if (!valid)
                LogValidationResult(validationResults,
                    GetMessage(objectToValidate, key, LowerBound, LowerBoundType, UpperBound, UpperBoundType),
                    currentTarget, key);
        }
    }
}
