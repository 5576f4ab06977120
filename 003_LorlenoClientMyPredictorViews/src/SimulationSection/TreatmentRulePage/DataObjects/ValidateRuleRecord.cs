/*
 * Holds and validates the user's input for a new rule: year, treatment name and asset, each
 * checked under its own named ruleset. It reads the treatment names and the highest year from the
 * page data store it is given.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    [HasSelfValidation]
    public class ValidateRuleRecord : BaseBusinessObject
    {
        private ITreatmentRulePageDS _ds;

        public struct Properties
        {
            public const string YEAR = "Year";
            public const string TREATMENT_NAME = "TreatmentName";
            public const string ASSET = "Asset";
        }

        /// <summary>
        /// Defaults to year 1 and the first treatment name; TreatmentName stays null when the
        /// template has no treatments, and it then fails its null check.
        /// </summary>
        public ValidateRuleRecord(ITreatmentRulePageDS ds)
        {
            _ds = ds;
            Year = 1;
            if (_ds.TreatmentNames.Any())
            {
                TreatmentName = _ds.TreatmentNames.First();
            }
        }

        public int Year { get; set; }

        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = Properties.TREATMENT_NAME)]
        public string TreatmentName { get; set; }

        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = Properties.ASSET)]
        public IAssetSearchRecord Asset { get; set; }

        [SelfValidation(Ruleset = Properties.YEAR)]
        protected void CheckYear(ValidationResults results)
        {
            // Accepts 1 to MaxYearValue, or -1 for all years; e.g. with 10 years, 0 and 11 fail
            // while -1 and 10 pass.
            if ((Year < 1 && Year != TreatmentRuleYear.AllYearValue) || Year > _ds.MaxYearValue)
            {
                var result = new ValidationResult("Year value must be between 1 and " + _ds.MaxYearValue + ".", this, "", "", null);
                results.AddResult(result);
            }
        }
    }
}
