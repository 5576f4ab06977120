/*
 * Wraps one treatment strategy for a cost grid. It exposes the strategy's unit cost, effective
 * cost and apply rate, and derives varied costs by scaling them with a variance taken from a list
 * of variation records. The constructor builds that list with a plain record first and then one
 * record per treatment hierarchy. It subscribes to those hierarchy records and to the strategy,
 * applies a zero variance and snapshots the strategy's cost-variation list. Unit cost and apply
 * rate changes on the strategy are re-raised here and recompute the varied costs, and a record
 * reporting a new variance becomes the current one. Score-variation grid rows are written back
 * into cost-variation items on the strategy, and then the snapshot is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    /// <summary>
    /// HasSelfValidation makes Enterprise Library validation call the SelfValidation methods below,
    /// each under its named ruleset.
    /// </summary>
    [HasSelfValidation]
    public class TreatmentRecord : BaseBusinessObject
    {

        #region Fields

        /// <summary>
        /// The wrapped strategy is set once in the constructor, and the cost properties read and
        /// write straight through to it.
        /// </summary>
        private readonly ITreatmentStrategy _treatment;
        /// <summary>
        /// The constructor puts a plain BaseTreatmentVariationRecord at index 0, followed by the
        /// hierarchy records in the order the strategy yields them.
        /// </summary>
        private readonly BindingList<BaseTreatmentVariationRecord> _variations;

        #region TreatmentCostVariationItem ***Start***

        /// <summary>
        /// A copy of the strategy's cost-variation list, replaced wholesale by
        /// RefreshTreatmentCostVariation; it is empty when the strategy list is null or empty.
        /// </summary>
        private List<ITreatmentCostVariation> _treatmentCostVariations;

        #endregion TreatmentCostVariationItem ***End***

        private double _variCost;
        private double _variEffectiveCost;
        /// <summary>
        /// The fractional variance is applied as the factor 1 + _variance, so a value of 0.1 gives
        /// a factor of 1.1.
        /// </summary>
        private double _variance;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the children.
        /// </summary>
        /// <value>The children.</value>
        [LorlenoObjectCollectionValidator]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BindingList<BaseTreatmentVariationRecord> Variations
        {
            get { return _variations; }
        }

        #region TreatmentCostVariationItem ***Start***

        public IEnumerable<ITreatmentCostVariation> TreatmentCostVariations
        {
            get { return _treatmentCostVariations; }
        }

        #endregion TreatmentCostVariationItem ***End***

        #endregion Properties

        #region Constructors

        public TreatmentRecord(ITreatmentStrategy treatment)
        {
            _treatment = treatment;
            _variations = new BindingList<BaseTreatmentVariationRecord>();
            // The leading base record has no hierarchy and is not subscribed, so it never changes
            // the variance.
            _variations.Add(new BaseTreatmentVariationRecord());
            foreach (var hierarchy in _treatment.TreatmentHierarchies)
            {
                var record = new TreatmentVariationRecord(hierarchy);
                _variations.Add(record);
                // Only hierarchy records are subscribed, and recordPropertyChanged reacts only to
                // their Variance changes.
                record.PropertyChanged += recordPropertyChanged;
            }
            _treatment.PropertyChanged += propertyChanged;
            // Starting at variance 0 makes the varied values equal the plain ones, so a cost of 50
            // gives a VariCost of 50.
            SetVariation(0);

            RefreshTreatmentCostVariation();
        }

        #endregion Constructors

        #region Finalizers

        ~TreatmentRecord()
        {
            /* NOTE: Unsubscribe from the event that will never get raised because of the weak referencing requirement. */
            if (_treatment != null)
                _treatment.PropertyChanged -= propertyChanged;
        }

        #endregion Finalizers

        #region Event Handlers

        /// <summary>
        /// Maps the strategy's property names to this object's names, and any other name is
        /// ignored. An ApplyRate change also raises EffectiveCost so bound views reread it, and
        /// both handled cases recompute the varied values.
        /// </summary>
        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "UnitCost":
                    FirePropertyChanged(Properties.COST);
                    RefreshVariation();
                    break;
                case "ApplyRate":
                    FirePropertyChanged(Properties.APPLY_RATE);
                    FirePropertyChanged(Properties.EFFECTIVE_COST);
                    RefreshVariation();
                    break;
            }
        }

        private void recordPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Variance":
                    // Senders that are not TreatmentVariationRecord are ignored, and a matching
                    // record's DoubleVariance becomes the current variance.
                    var record = sender as TreatmentVariationRecord;
                    if (record != null)
                        SetVariation(record.DoubleVariance);
                    break;
            }
        }

        #endregion Event Handlers

        #region Methods

        #region Cost Presenter

        public IdentityToolTipInfo ToolTipInfo
        {
            get { return new IdentityToolTipInfo(_treatment.Identity); }
        }

        public string Name
        {
            get { return _treatment.Identity.ShortDescription; }
        }

        /// <summary>
        /// Setting Cost writes the strategy's UnitCost, and if the strategy then raises UnitCost,
        /// propertyChanged refreshes the varied values.
        /// </summary>
        public double Cost
        {
            get { return _treatment.UnitCost; }
            set { _treatment.UnitCost = value; }
        }

        public double EffectiveCost
        {
            get { return _treatment.EffectiveCost; }
        }

        /// <summary>
        /// Shows the fractional rate as a whole percent, truncating toward zero: 0.255 reads as 25,
        /// and setting 40 stores 0.4.
        /// </summary>
        public int ApplyRate
        {
            get { return (int)(_treatment.ApplyRate * 100); }
            set { _treatment.ApplyRate = value / 100.0; }
        }

        #region Variance Object

        public double VariCost
        {
            get { return _variCost; }
            private set { SetValue(ref _variCost, value, "VariCost"); }
        }

        public double VariEffectiveCost
        {
            get { return _variEffectiveCost; }
            private set { SetValue(ref _variEffectiveCost, value, "VariEffectiveCost"); }
        }

        /// <summary>
        /// Called by the constructor with 0 and by recordPropertyChanged with a record's
        /// DoubleVariance.
        /// </summary>
        public void SetVariation(double variance)
        {
            _variance = variance;
            RefreshVariation();
        }

        /// <summary>
        /// For example, Cost 200, EffectiveCost 150 and variance -0.2 give a factor of 0.8, so
        /// VariCost is 160 and VariEffectiveCost is 120.
        /// </summary>
        public void RefreshVariation()
        {
            var varRate = (1 + _variance);
            VariCost = Cost * varRate;
            VariEffectiveCost = EffectiveCost * varRate;
        }
        #endregion

        #endregion Cost Presenter

        #region Cost Persenter Validate

        /// <summary>
        /// Delegates to the strategy's own validation of UnitCost and copies its results only when
        /// they are invalid.
        /// </summary>
        [SelfValidation(Ruleset = "Cost")]
        protected void CheckCost(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            var validateResult = _treatment.Validate("UnitCost");
            if (!validateResult.IsValid)
            {
                results.AddAllResults(validateResult);
            }
        }
        
        /// <summary>
        /// Same as CheckCost, but for the strategy's ApplyRate rule.
        /// </summary>
        [SelfValidation(Ruleset = "ApplyRate")]
        protected void CheckApplyRate(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            var validateResult = _treatment.Validate("ApplyRate");
            if (!validateResult.IsValid)
            {
                results.AddAllResults(validateResult);
            }
        }
        #endregion Cost Persenter Validate

        #region Set Score Variation
        /// <summary>
        /// Returns null on success or when gridRecords is null, and otherwise returns the message
        /// of the exception thrown. In that case, changes made by earlier rows stay in place and
        /// the snapshot list is not rebuilt.
        /// </summary>
        public string SetAllScoreVariation(IEnumerable<ScoreVariationGridRecord> gridRecords)
        {
            if (gridRecords == null) return null;

            var hasChanged = false;
            try
            {
                foreach (var @record in gridRecords)
                {
                    // The parent is found by comparing each variation's Oid, as a string, with the
                    // row's ParentId; no match, or a null list, leaves parent null.
                    var parentId = @record.ParentId;
                    //修正当parentId为0，找到第一项的情况，is null 
                    var parent = _treatment.TreatmentCostVariationList != null ? _treatment.TreatmentCostVariationList.FirstOrDefault(t => t.Oid.ToString() == parentId) as TreatmentCostVariation : null;

                    #region Set Variation in data model

                    // A row is skipped only when it has no existing parent and all eight score
                    // variations are zero. An existing parent is still updated with all zeros,
                    // which sets its existing items to zero.
                    if (HasScoreVariation(@record) || parent != null)
                    {
                        IEnumerable<ITreatmentCostVariationItem> items;
                        // With no parent, a new TreatmentCostVariation is created in the
                        // strategy's unit of work for the row's root service identity and added to
                        // the strategy. The cast throws if _treatment is not a TreatmentStrategy,
                        // and the catch returns that message.
                        if (parent == null)
                        {
                            var strategy = (TreatmentStrategy)_treatment;
                            parent = new TreatmentCostVariation(strategy.UnitOfWork)
                            {
                                ServiceIdentity = (ServiceIdentity)@record.ServiceRecord.Root,
                            };
                            strategy.TreatmentCostVariations.Add(parent);
                        }

                        //ONLY one ServiceCode, ServiceLevelCode
                        items =
                            _treatment.TreatmentCostVariationList.Where(t => t.Oid == parent.Oid)
                                .SelectMany(t => t.CostVariationItems);
                        // Score -1 is used for the NA column and 6 for the EOL column, and 0 to 5
                        // for the numbered scores. items is a deferred query, so each call
                        // evaluates it again.
                        SetScoreVariation(items, parent, -1, @record.ScoreNAVariation);
                        SetScoreVariation(items, parent, 0, @record.Score0Variation);
                        SetScoreVariation(items, parent, 1, @record.Score1Variation);
                        SetScoreVariation(items, parent, 2, @record.Score2Variation);
                        SetScoreVariation(items, parent, 3, @record.Score3Variation);
                        SetScoreVariation(items, parent, 4, @record.Score4Variation);
                        SetScoreVariation(items, parent, 5, @record.Score5Variation);
                        SetScoreVariation(items, parent, 6, @record.ScoreEOLVariation);

                        // Any row that reaches here triggers a single snapshot rebuild after the
                        // loop.
                        hasChanged = true;
                    }
                    #endregion Set Variation in data model
                }
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                return ex.Message;
            }

            if (hasChanged)
            {
                RefreshTreatmentCostVariation();
            }

            return null;
        }

        /// <summary>
        /// True when any of the eight columns is nonzero, comparing each one against exactly 0.
        /// </summary>
        private bool HasScoreVariation(ScoreVariationGridRecord record)
        {
            return
                !(record.ScoreNAVariation.Equals(0) &&
                    record.Score0Variation.Equals(0) &&
                    record.Score1Variation.Equals(0) &&
                    record.Score2Variation.Equals(0) &&
                    record.Score3Variation.Equals(0) &&
                    record.Score4Variation.Equals(0) &&
                    record.Score5Variation.Equals(0) &&
                    record.ScoreEOLVariation.Equals(0));
        }

        /// <summary>
        /// Converts the percent to a fraction, so 15 becomes 0.15, and looks for the item with this
        /// parent and score. An existing item is overwritten even with 0, while a missing item is
        /// created only for a nonzero value.
        /// </summary>
        private void SetScoreVariation(IEnumerable<ITreatmentCostVariationItem> costVariations,
            TreatmentCostVariation parent, int score, double variationInPercent)
        {
            if (costVariations == null)
            {
                throw new ArgumentNullException("costVariations");
            }

            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            var variation = costVariations
                .FirstOrDefault(c => c.Parent.Oid == parent.Oid && c.Score == score);
            //variation is in percent
            var variationValue = variationInPercent / 100;
            if (variation == null)
            {
                if (!variationValue.Equals(0))
                {
                    var newItem = new Client.BusinessEntity.Predictor.Strategy.TreatmentCostVariationItem(parent.UnitOfWork)
                    {
                        Score = score,
                        Variation = variationValue,
                    };
                    parent.TreatmentCostVariationItems.Add(newItem);
                }
            }
            else
            {
                variation.Variation = variationValue;
            }
        }
        #endregion Set Score Variation

        #region Variation Grid Support

        /// <summary>
        /// Rebuilds the copy as a new list so TreatmentCostVariations shows the variations present
        /// now; it runs at construction and after any changed grid row.
        /// </summary>
        private void RefreshTreatmentCostVariation()
        {
            _treatmentCostVariations = new List<ITreatmentCostVariation>();
            if (_treatment.TreatmentCostVariationList != null && _treatment.TreatmentCostVariationList.Any())
            {
                foreach (var item in _treatment.TreatmentCostVariationList)
                {
                    _treatmentCostVariations.Add(item);
                }
            }
        }

        #endregion Variation Grid Support

        #endregion Methods

        #region Nested Types
        /// <summary>
        /// Names passed to FirePropertyChanged; the VariCost and VariEffectiveCost setters use
        /// literal strings that match VARICOST and VARIEFFECTIVECOST.
        /// </summary>
        public struct Properties
        {
            public const string COST = "Cost";
            public const string EFFECTIVE_COST = "EffectiveCost";
            public const string APPLY_RATE = "ApplyRate";
            public const string VARICOST = "VariCost";
            public const string VARIEFFECTIVECOST = "VariEffectiveCost";
        }

        #endregion Nested Types
    }
}
