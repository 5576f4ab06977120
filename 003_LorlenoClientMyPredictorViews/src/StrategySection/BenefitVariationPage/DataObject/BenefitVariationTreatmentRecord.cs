/*
 * Presents one treatment's benefit variation as one editable row per year, from year 1 to maxYear,
 * with values entered in percent. Each row's value is written into the treatment's
 * BenefitTreatmentYearVariations as a fraction, dividing by 100. Rows are reloaded from the
 * treatment's BenefitYearVariationList, multiplying by 100. The constructor builds the rows and
 * loads saved values. Each public update method returns null on success, or returns an error
 * message and stops at the first year that fails.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject
{
    [HasSelfValidation]
    public class BenefitVariationTreatmentRecord : BaseBusinessObject
    {
        #region Private attributes

        /// <summary>
        /// Returned when a value is below -100; exactly -100 is accepted.
        /// </summary>
        private const string InvalidVariationErrorMsg = "Variation must be greater than -100. ";

        #region In memory

        private readonly ITreatmentStrategy _treatment;
        private readonly BindingList<BenefitVariationYearRecord> _benefitYearVariationRecords;
        private readonly int _maxYear;

        #endregion In memory

        #endregion

        #region Default Constructor

        public BenefitVariationTreatmentRecord(ITreatmentStrategy treatment, int maxYear)
        {
            _treatment = treatment;
            _maxYear = maxYear;
            _benefitYearVariationRecords = new BindingList<BenefitVariationYearRecord>();

            // Years run from 1 to maxYear inclusive, so a maxYear of 0 or less leaves the list
            // empty.
            for (int year = 1; year <= maxYear; year++)
            {
                var variation = new BenefitVariationYearRecord(TreatmentName, year);
                _benefitYearVariationRecords.Add(variation);
            }
            // Rows with no saved value for their year keep the default Variation of 0.
            RefreshYearVariationBindingList();
        }

        #endregion

        #region public properties

        public ITreatmentStrategy Treatment
        {
            get { return _treatment; }
        }

        public string TreatmentName
        {
            get { return _treatment.Identity.ShortDescription; }
        }
        public string Description
        {
            get { return _treatment.Identity.LongDescription; }
        }

        [LorlenoObjectCollectionValidator]
        public BindingList<BenefitVariationYearRecord> BenefitYearVariationRecords
        {
            get { return _benefitYearVariationRecords; }
        }

        #endregion

        #region public methods

        public string UpdateVariation()
        {
            // If _treatment is not a TreatmentStrategy, this cast yields null; the private
            // overload then throws inside its try and returns the exception message.
            var persistentTreatment = _treatment as TreatmentStrategy;

            foreach (var record in BenefitYearVariationRecords)
            {
                // Rows are checked one at a time, so rows before an invalid one have already been
                // written when this message is returned.
                if (!record.IsValid)
                {
                    return "Please make sure all inputs in valid state.";
                }

                var result = UpdateVariation(persistentTreatment, record.Year, record.Variation);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }

            }

            return null;
        }

        /// <summary>
        /// Set all variation to ZERO
        /// </summary>
        public string SetAllToZero()
        {
            var persistentTreatment = _treatment as TreatmentStrategy;

            foreach (var record in BenefitYearVariationRecords)
            {
                // Passing 0 clears existing year entities, but creates no entity for a year that
                // has none.
                var result = UpdateVariation(persistentTreatment, record.Year, 0);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }
            }
            // Reloads the rows from the treatment's saved list so that they show the stored
            // values.
            RefreshYearVariationBindingList();
            return null;
        }

        public string UpdateVariationFromSelectedYearToEnd(int startYear, double newVariation)
        {
            var persistentTreatment = _treatment as TreatmentStrategy;
            // For example, with startYear 3 and _maxYear 5, years 3, 4 and 5 are set; if startYear
            // is greater than _maxYear, nothing is written and null is returned.
            for (int year = startYear; year <= _maxYear; year++)
            {
                var result = UpdateVariation(persistentTreatment, year, newVariation);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }
            }
            RefreshYearVariationBindingList();
            return null;
        }

        #endregion

        #region private methods

        private void RefreshYearVariationBindingList()
        {
            // With no saved list, or an empty one, the rows keep their current values.
            if (_treatment.BenefitYearVariationList == null || _treatment.BenefitYearVariationList.Any() == false)
            {
                return;
            }

            foreach (var variation in _benefitYearVariationRecords)
            {
                // If several saved entries share a year, only the first one is used.
                var savedDeteriorationYearVariation = _treatment.BenefitYearVariationList.FirstOrDefault(by => by.Year == variation.Year);
                if (savedDeteriorationYearVariation != null)
                {
                    // Saved values are fractions, so 0.25 is shown as 25.
                    variation.Variation = savedDeteriorationYearVariation.Variation*100;
                }
            }
        }

        private string UpdateVariation(TreatmentStrategy treatment, int year, double newVariation)
        {
            try
            {
                // The check is made on the percent value before it is divided, so -100 becomes
                // -1.0.
                if (newVariation < -100)
                {
                    return InvalidVariationErrorMsg;
                }

                // For example, 15 percent is stored as 0.15.
                var variationPercent = newVariation/100.0;
                var variationYearObj = treatment.BenefitTreatmentYearVariations.FirstOrDefault(by => by.Year == year);
                if (variationYearObj != null)
                {
                    variationYearObj.Variation = variationPercent;
                }
                else
                {
                    // A year with no entity and a value of 0 is left without one; a year that
                    // already has an entity is overwritten with 0 instead.
                    if (variationPercent.Equals(0)) // ignore uninitialized record 
                    {
                        return null;
                    }

                    // The new entity is created in the treatment's unit of work, so it is saved
                    // together with the treatment.
                    var newEntity = new BenefitTreatmentYearVariation(treatment.UnitOfWork) { Year = year, Variation = variationPercent };
                    treatment.BenefitTreatmentYearVariations.Add(newEntity);
                }
            }
            catch (Exception e)
            {
                // The exception is logged and its message is returned; changes already made to
                // earlier years remain.
                GlobalLogger.WriteException(e);
                return (e.Message);
            }
            return null;
        }
        #endregion
    }
}
