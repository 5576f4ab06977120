/*
 * Holds the inputs for a rule about to be added (year, parameter label and asset) and validates
 * each under its own rule set. Defaults are year 1 and the first parameter label the data store
 * offers, if there is one.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects
{
    [HasSelfValidation]
    public class ValidateRuleRecord : BaseBusinessObject
    {
        #region Private Fields

        private IEnvironmentalActivityPageDS _ds;

        #endregion

        #region Constructors

        public ValidateRuleRecord(IEnvironmentalActivityPageDS ds)
        {
            _ds = ds;
            // Starts at 1, the lowest year CheckYear accepts.
            Year = 1;
            // With no parameter labels the property stays null, which the NotNull validator
            // reports under the "EnvironmentalParameterName" rule set.
            if (_ds.EnvironmentalparameterNames.Any())
                EnvironmentalParameters = _ds.EnvironmentalparameterNames.First();
        }
        #endregion
        #region Attributes

        public int Year { get; set; }
        public struct Properties
        {
            public const string YEAR = "Year";
            /// <summary>
            /// These values equal the Ruleset names on the validators below.
            /// </summary>
            public const string ENVIRONMENTAL_PARAMETERS = "EnvironmentalParameterName";
            public const string ASSET = "Asset";
        }

        #endregion

        #region Validation

        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "EnvironmentalParameterName")]
        public string EnvironmentalParameters { get; set; }

        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "Asset")]
        public IAssetSearchRecord Asset { get; set; }

        [SelfValidation(Ruleset = "Year")]
        protected void CheckYear(ValidationResults results)
        {
            // Years are one-based and inclusive. With MaxYearValue 20, years 1 to 20 pass, while 0
            // and 21 fail. If MaxYearValue is 0, every year fails.
            if (Year < 1 || Year > _ds.MaxYearValue)
            {
                ValidationResult result = new ValidationResult("Year value must be between 1 and " + _ds.MaxYearValue + ".",
                    this, "", "", null);
                results.AddResult(result);
            }
        }

        #endregion
    }
}
