/*
 * Exposes a model's short description, long description and trigger option as the page's name,
 * description and trigger fields. Each getter and setter passes straight through to the wrapped
 * model, so edits land on the model at once. Name validation is handed to the model: the
 * self-validation method asks it to validate its short description and copies any failures into
 * the page's results.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage.DataObjects
{
    using Lorleno.Common;
    using Lorleno.Common.Toolkit.Validation;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// This attribute lets the validation framework find and run the SelfValidation method below.
    /// </summary>
    [HasSelfValidation]
    public class ModelSettingPageDS : BaseBusinessObject, IModelSettingPageDS
    {
        /// <summary>
        /// The model
        /// </summary>
        private readonly IModel _model;

        public ModelSettingPageDS(IModel model)
        {
            _model = model;
        }

        public string Name
        {
            get
            {
                return _model.ShortDescription;
            }

            set
            {
                _model.ShortDescription = value;
            }
        }

        public string Description
        {
            get
            {
                return _model.LongDescription;
            }

            set
            {
                _model.LongDescription = value;
            }
        }

        public TriggerOption TriggerOption
        {
            get
            {
                return _model.TriggerOption;
            }

            set
            {
                _model.TriggerOption = value;
            }
        }

        /// <summary>
        /// Runs only for the Name ruleset. A valid model result leaves the results untouched.
        /// </summary>
        [SelfValidation(Ruleset = Properties.NAME)]
        protected void CheckName(ValidationResults results)
        {
            var result = _model.Validate("ShortDescription");
            if (!result.IsValid)
            {
                // Transfer the validation result
                results.AddAllResults(result);
            }
        }

        /// <summary>
        /// Nested structure to define all the properties of the object
        /// </summary>
        public struct Properties
        {
            public const string NAME="Name";
        }
    }
}
