/*
 * Holds one year's entered benefit variation, in percent, for a treatment. TreatmentName and Year
 * are fixed at construction, while Variation is edited and checked by a self-validation rule.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject
{
    [HasSelfValidation]
    public class BenefitVariationYearRecord : BaseBusinessObject
    {
        #region Default constructor

        public BenefitVariationYearRecord(string treatmentName, int year)
        {
            TreatmentName = treatmentName;
            Year = year;

        }
        #endregion

        #region public properties

        public string TreatmentName { get; private set; }

        public int Year { get; private set; }

        public double Variation { get; set; }

        public double PersistedVariation { get; set; }

        /// <summary>
        /// Variation must not smaller than -100%
        /// </summary>
        [SelfValidation(Ruleset = "Variation")]
        protected void CheckVariance(ValidationResults results)
        {
            // A value of exactly -100 passes; -100.5 adds a result against the Variation member
            // under the "Variation" ruleset.
            if (Variation < -100)
            {
                results.AddResult(new ValidationResult("Value must be greater than or equal to -100%.", this, "Variation", null, null));
            }
        }

        #endregion
    }

}
