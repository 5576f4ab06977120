using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.DataObjects
{
    /// <summary>
    /// Represent data for the Strategy Setting Page.
    /// </summary>
    [HasSelfValidation]
    public class StrategySettingPageDS : BaseBusinessObject, IStrategySettingPageDS
    {
        #region Events
        /// <summary>
        /// Event called when dirty page to be created
        /// </summary>
        public event EventHandler OnCreateDirtyPage;
        #endregion

        #region Event invokes
        /// <summary>
        /// Create dirty page
        /// </summary>
        private void createDirtyPage()
        {
            // With no subscribers nothing is raised.
            if (OnCreateDirtyPage != null)
                OnCreateDirtyPage(this, new EventArgs());
        }
        #endregion

        #region Public fields
        /// <summary>
        /// Constants representing the key properties of StrategySettingPageDS
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// NAME
            /// </summary>
            public const string NAME = "Name";

            /// <summary>
            /// YEARS
            /// </summary>
            public const string YEARS = "NumAnalysisYears";

            /// <summary>
            /// INFLATION_RATE
            /// </summary>
            public const string INFLATION_RATE = "InflationRate";
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Represents the Strategy instance being maintainined/adjusted/created
        /// </summary>
        private IStrategy _strategy;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strategy"></param>
        public StrategySettingPageDS(IStrategy strategy)
        {
            // Every property reads and writes through this strategy, so a null one fails on first
            // access.
            this._strategy = strategy;
        }
        #endregion

        #region IStrategySettingPage Members
        /// <summary>
        /// Gets or sets the name of this Strategy
        /// </summary>
        public string Name
        {
            // Name is the strategy's short description.
            get { return _strategy.ShortDescription; }
            set { _strategy.ShortDescription = value; }
        }

        /// <summary>
        /// Gets or sets the description of this Strategy
        /// </summary>
        public string Description
        {
            get { return _strategy.LongDescription; }
            set { _strategy.LongDescription = value; }
        }

        /// <summary>
        /// Gets or sets the the number of years this analysis will go for.
        /// </summary>
        public int NumAnalysisYears
        {
            get { return _strategy.NumAnalysisYears; }
            set 
            {
                if (_strategy.NumAnalysisYears != value)
                {
                    // Negative counts are stored as 0. The check above compares against the raw
                    // value, so entering -5 while 0 is stored still writes 0 and raises the dirty
                    // event.
                    _strategy.NumAnalysisYears = value < 0 ? 0 : value;
                    // Only a change to the year count marks the page dirty; the other setters
                    // write to the strategy without raising this event.
                    createDirtyPage();
                }
            }
        }

        /// <summary>
        /// Gets or sets the inflation rate
        /// </summary>
        public double InflationRate
        {
            // The strategy holds the rate as a fraction and the page shows a percentage, so a
            // stored 0.03 reads as 3 and entering 2.5 stores 0.025.
            get { return _strategy.InflationRate * 100; }
            set { _strategy.InflationRate = value / 100; }
        }
        #endregion

        #region Validations
        /// <summary>
        /// Validate <see cref="Name" />.
        /// </summary>
        /// <param name="results"><see cref="ValidationResults" />.</param>
        [SelfValidation(Ruleset = Properties.NAME)]
        protected void CheckName(ValidationResults results)
        {
            // The strategy's own rules are checked under its property name, not the page's "Name".
            // Results are added only when they hold a failure.
            ValidationResults resultAssetName = _strategy.Validate("ShortDescription");
            if (!resultAssetName.IsValid)
            {
                results.AddAllResults(resultAssetName);
            }
        }

        /// <summary>
        /// Validate <see cref="NumAnalysisYears" />.
        /// </summary>
        /// <param name="results"><see cref="ValidationResults" />.</param>
        [SelfValidation(Ruleset = Properties.YEARS)]
        protected void CheckYears(ValidationResults results)
        {
            // The string must match the strategy's property name for its rules to be found.
            ValidationResults resultAssetName = _strategy.Validate("NumAnalysisYears");
            if (!resultAssetName.IsValid)
            {
                results.AddAllResults(resultAssetName);
            }
        }

        /// <summary>
        /// Validate <see cref="InflationRate" />.
        /// </summary>
        /// <param name="results"><see cref="ValidationResults" />.</param>
        [SelfValidation(Ruleset = Properties.INFLATION_RATE)]
        protected void CheckInflationRate(ValidationResults results)
        {
            ValidationResults resultAssetName = _strategy.Validate("InflationRate");
            if (!resultAssetName.IsValid)
            {
                results.AddAllResults(resultAssetName);
            }
        }
        #endregion
    }
}
