// Stand-in for Enterprise Library Validation: checks that a value is set.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public class NotNullValidator : Validator
    {
        /// <summary>
        /// No negated form here, unlike Enterprise Library, whose negated validator requires null.
        /// </summary>
        public NotNullValidator(string messageTemplate)
            : base(messageTemplate, null)
        {
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The value cannot be null."; }
        }

        protected internal override void DoValidate(object objectToValidate, object currentTarget, string key,
            ValidationResults validationResults)
        {
            if (objectToValidate == null)
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
        }
    }
}
