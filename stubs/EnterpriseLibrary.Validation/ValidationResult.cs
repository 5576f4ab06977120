// Stand-in for Enterprise Library Validation: one failed rule.
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
            : this(message, target, key, tag, validator, null)
        {
        }

        public ValidationResult(string message, object target, string key, string tag, Validator validator,
            IEnumerable<ValidationResult> nestedValidationResults)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
            NestedValidationResults = nestedValidationResults;
        }

        public string Message { get; private set; }

        /// <summary>The object the rule was checked on.</summary>
        public object Target { get; private set; }

        /// <summary>The member (or rule) name the result belongs to.</summary>
        public string Key { get; private set; }

        public string Tag { get; private set; }

        public Validator Validator { get; private set; }

        public IEnumerable<ValidationResult> NestedValidationResults { get; private set; }
    }
}
