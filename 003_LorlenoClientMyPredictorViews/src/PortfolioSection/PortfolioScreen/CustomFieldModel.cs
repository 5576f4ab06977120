/*
 * Wraps a copy of another custom field's key, label and value in a business object, so the label
 * and value can be edited and checked by Enterprise Library self-validation. Each check belongs to
 * its own ruleset, "Label" or "Value", and only runs when that ruleset is validated. Both rulesets
 * reject ';' and '|', but only the label must be non-empty.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    [HasSelfValidation]
    public class CustomFieldModel : BaseBusinessObject, ICustomField
    {
        /// <summary>
        /// The three values are read once here, so a null argument throws at the first read.
        /// </summary>
        public CustomFieldModel(ICustomField customfield)
        {
            this.Key = customfield.Key;
            this.Label = customfield.Label;
            this.Value = customfield.Value;
        }

        /// <summary>
        /// The private setter keeps Key as copied, while Label and Value stay editable.
        /// </summary>
        public string Key { get; private set; }

        public string Label { get; set; }

        public string Value { get; set; }

        [SelfValidation(Ruleset = "Label")]
        protected void CheckLabel(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            if (string.IsNullOrEmpty(Label))
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult("Can not be empty", null, null, null, null));
            else if (Label.Contains(';') || Label.Contains('|'))
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format("Invalid char: '{0}','{1}'", ';', '|'), null, null, null, null));
        }

        [SelfValidation(Ruleset = "Value")]
        protected void CheckValue(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            // A null or empty value passes with no result, unlike the label.
            if (string.IsNullOrEmpty(Value))
                return;
            if (Value.Contains(';') || Value.Contains('|'))
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format("Invalid char: '{0}','{1}'", ';', '|'), null, null, null, null));
        }
    }
}
