/*
 * Presents a strategy's budgets to the budget page. The constructor wraps each budget of the
 * strategy in a record and exposes those records alongside the strategy's inflation rate and the
 * strategy itself. Each record reads and writes its budget directly, so editing a record's value
 * changes the underlying budget. Checking a record's value runs the budget's own validation and
 * copies any failures into the caller's results.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.DataObjects
{
    public class BudgetPageDS : BaseBusinessObject, IBudgetPageDS
    {
        #region Fields
        private IStrategy _strategy;

        private IList<IBudgetRecord> _unitCostRecord;
        #endregion

        #region Constructors
        public BudgetPageDS(IStrategy strategy)
        {
            _strategy = strategy;

            // The record list is built once here, so budgets added to the strategy afterwards do
            // not appear in BudgetRecords.
            _unitCostRecord = new List<IBudgetRecord>();

            foreach (var cost in _strategy.Budgets)
            {
                _unitCostRecord.Add(new BudgetRecord(cost));
            }

            
        }
        #endregion

        #region Implementation of IBudgetPageDS

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IBudgetRecord> BudgetRecords
        {
            get { return _unitCostRecord; }
        }

        public double Inflation
        {
            get { return _strategy.InflationRate; }
        }

        public IStrategy Root
        {
            get { return _strategy; }
        }
        #endregion
    }

    [HasSelfValidation]
    public class BudgetRecord : BaseBusinessObject, IBudgetRecord
    {
        #region Fields

        private IBudget _data;

        #endregion

        #region Constructor

        public BudgetRecord(IBudget data)
        {
            _data = data;
        }

        #endregion

        #region IBudgetRecord members

        /// <summary>
        /// Gets the year.
        /// </summary>
        /// <value>The year.</value>
        public int Year
        {
            get { return _data.Year; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public double Value
        {
            get
            {
                return _data.BudgetValue;
            }
            set
            {
                // There is no local copy: the new value lands on the wrapped budget at once.
                _data.BudgetValue = value;
            }
        }
        #endregion

        #region Validation methods

        /// <summary>
        /// Checks the value.
        /// </summary>
        /// <param name="results">The results.</param>
        [SelfValidation(Ruleset = Properties.VALUE)]
        protected void CheckValue(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            // Delegates to the wrapped budget by passing "BudgetValue" to its Validate, so the
            // budget's own rules decide whether the value is acceptable.
            var validationResults = _data.Validate("BudgetValue");
            // Results are merged only on failure, so a valid budget leaves the caller's results
            // untouched.
            if (!validationResults.IsValid)
            {
                results.AddAllResults(validationResults);
            }
        }


        #endregion

        #region Constants

        /// <summary>
        /// VALUE names the rule set on CheckValue, so callers must validate with this exact name to
        /// trigger it.
        /// </summary>
        public struct Properties
        {
            public const string VALUE = "Value";
        }

        #endregion
    }

}
