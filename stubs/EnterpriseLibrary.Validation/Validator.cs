// Stand-in for Enterprise Library Validation: the base of every validator.
using System;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public abstract class Validator
    {
        private string messageTemplate;

        protected Validator(string messageTemplate, string tag)
        {
            this.messageTemplate = messageTemplate;
            Tag = tag;
        }

        /// <summary>The message of a failure; the validator's own default when none is set.</summary>
        public string MessageTemplate
        {
            get { return messageTemplate ?? DefaultMessageTemplate; }
            set { messageTemplate = value; }
        }

        public string Tag { get; set; }

        protected abstract string DefaultMessageTemplate { get; }

        public ValidationResults Validate(object target)
        {
            var results = new ValidationResults();
            Validate(target, results);
            return results;
        }

        public void Validate(object target, ValidationResults validationResults)
        {
            if (validationResults == null)
                throw new ArgumentNullException("validationResults");
            DoValidate(target, target, null, validationResults);
        }

        /// <summary>
        /// Checks objectToValidate, the value of member key of currentTarget, and adds a result for
        /// each failed rule.
        /// </summary>
        protected internal abstract void DoValidate(object objectToValidate, object currentTarget, string key,
            ValidationResults validationResults);

        /// <summary>
        /// The template with {0} the value, {1} the key and {2} the tag; validators with bounds
        /// add their own arguments after these.
        /// </summary>
        protected string GetMessage(object objectToValidate, string key, params object[] extra)
        {
            var args = new object[3 + extra.Length];
            args[0] = objectToValidate;
            args[1] = key;
            args[2] = Tag;
            extra.CopyTo(args, 3);
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate ?? string.Empty, args);
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }
    }
}
