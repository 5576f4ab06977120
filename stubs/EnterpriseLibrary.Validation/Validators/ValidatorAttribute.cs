// Stand-in for Enterprise Library Validation: an attribute that creates a validator for the member it marks.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public abstract class ValidatorAttribute : BaseValidationAttribute
    {
        protected internal abstract Validator DoCreateValidator(Type targetType);

        internal Validator CreateValidator(Type targetType)
        {
            var validator = DoCreateValidator(targetType);
            if (MessageTemplate != null)
                validator.MessageTemplate = MessageTemplate;
            if (Tag != null)
                validator.Tag = Tag;
            return validator;
        }
    }
}
