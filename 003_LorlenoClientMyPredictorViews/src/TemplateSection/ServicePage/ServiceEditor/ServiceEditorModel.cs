/*
 * Holds the editable values of one service: short and long descriptions, a weight, an index method
 * and a fixed list of scaling rows. The parameterless constructor sets defaults, and the other
 * constructor then overwrites them from an existing service identity. Validation is split into
 * rulesets: "ShortDescription" runs the self-validation method and "Weight" runs the range check.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor
{
    using System.Collections.Generic;

    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor;
    using Lorleno.Common;
    using Lorleno.Common.Toolkit.Validation;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// ViewModel of <see cref="ServiceEditorControl"/>
    /// </summary>
    [HasSelfValidation]
    public class ServiceEditorModel : BaseBusinessObject
    {
        /// <summary>
        /// List of state and label.
        /// </summary>
        private readonly IList<ScalingRecord> _scalings;

        private string _shortDescription;

        /// <summary>
        /// Get scalings
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ScalingRecord> Scalings
        {
            get { return _scalings; }
        }

        public string ShortDescription
        {
            get
            {
                return _shortDescription;
            }
            // Null or empty values are stored unchanged; anything else is trimmed, so "  Pump "
            // becomes "Pump" and "   " becomes an empty string.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    _shortDescription = value;
                    return;
                }

                _shortDescription = value.Trim();
            }
        }

        public string LongDescription { get; set; }

        /// <summary>
        /// Accepts 1 to 100 inclusive, but only when the "Weight" ruleset is validated; the
        /// constructor's default of 100 passes.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "Weight")]
        public int Weight { get; set; }

        public ServiceIndexMethod SIMethod { get; set; }

        public bool DefaultOSIRecord { get; set; }

        public ServiceEditorModel()
        {
            Weight = 100;

            // Builds eight rows in a fixed order: "State N/A" at index 0, "State 0" to "State 5"
            // at indexes 1 to 6, and "State EoL" at index 7.
            _scalings = new List<ScalingRecord>();
            _scalings.Add(new ScalingRecord("State N/A", string.Empty));
            for (int i = 0; i <= 5; i++)
            {
                _scalings.Add(new ScalingRecord("State " + i, string.Empty));
            }

            _scalings.Add(new ScalingRecord("State EoL", string.Empty));

            SIMethod = ServiceIndexMethod.WeightedSum;
        }

        public ServiceEditorModel(IServiceIdentity record)
            : this()
        {
            // Runs after the parameterless constructor, so these values replace its defaults while
            // the eight scaling rows are kept.
            ShortDescription = record.ShortDescription;
            LongDescription = record.LongDescription;
            Weight = record.Weight;
            SetLabels(record.Labels);
        }

        /// <summary>
        /// Assigns labels to scaling rows by position: with three labels only rows 0 to 2 change,
        /// labels past index 7 are ignored, and a null array throws.
        /// </summary>
        public void SetLabels(string[] labels)
        {
            int stateIndex = 0;
            foreach (var label in labels)
            {
                if (_scalings.Count > stateIndex)
                {
                    _scalings[stateIndex].LabelValue = label;
                }

                stateIndex++;
            }
        }

        #region Validations
        [SelfValidation(Ruleset = "ShortDescription")]
        private void checkShortDescription(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            // A whitespace-only name has already been trimmed to empty, so it fails here, and the
            // return skips the reserved-name check.
            if (string.IsNullOrEmpty(ShortDescription))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult("Can not be empty", this, Properties.SHORT_DESCRIPTION, string.Empty, null));
                return;
            }
            else if (ShortDescription.Equals("OSI", System.StringComparison.OrdinalIgnoreCase) && !DefaultOSIRecord)
            {
                // Rejects "OSI" in any letter case unless DefaultOSIRecord is true.
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult("OSI is a reserved name.", this, Properties.SHORT_DESCRIPTION, string.Empty, null));
            }
        }

        #endregion Validations

        public struct Properties
        {
            public const string SHORT_DESCRIPTION = "ShortDescription";

            public const string WEIGHT = "Weight";
        }
    }
}
