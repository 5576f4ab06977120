/*
 * Stores one tier of a strategy's risk-benefit variation: a Min to Max band, a Variation value and
 * the tier's Hierarchy position, each persisted through XPO property setters. Self-validation
 * checks each bound in its own ruleset. It compares the bound with the other tiers of the same
 * parent Strategy and with the CoF range in the parent template's risk settings, so Parent must be
 * assigned before Min or Max is validated. The copying constructor clones another tier's values
 * into a given unit of work under a given strategy.
 */
using System.Linq;
using DevExpress.Xpo;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    /// <summary>
    /// Enables the SelfValidation methods below. Each one reports at most one message, because its
    /// checks form an else-if chain tested in order.
    /// </summary>
    [HasSelfValidation]
    public class RiskBenefitVariation : LorlenoPersistentObject,  IRiskBenefitVariation
    {
        #region Private Properties
        private double _min;
        private double _max;
        private double _variation;
        private int _hierarchy;
        private Client.BusinessEntity.Predictor.Core.Strategy _parent;
        #endregion

        public RiskBenefitVariation(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Sets the tier position only; Min, Max and Variation stay at 0 until they are assigned.
        /// </summary>
        public RiskBenefitVariation( UnitOfWork unitOfWork, int hierarchy)
            : base(unitOfWork)
        {            
            _hierarchy = hierarchy;
        }

        /// <summary>
        /// Assigns the fields directly, copying Min, Max, Variation and Hierarchy from the source.
        /// It attaches the copy to the given strategy rather than to the source's parent.
        /// </summary>
        public RiskBenefitVariation(UnitOfWork unitOfWork, IRiskBenefitVariation riskBenefitVariation, Client.BusinessEntity.Predictor.Core.Strategy strategy)
            :base(unitOfWork)
        {
            this._min = riskBenefitVariation.Min;
            this._max = riskBenefitVariation.Max;
            this._variation = riskBenefitVariation.Variation;
            this._parent = strategy;
            this._hierarchy = riskBenefitVariation.Hierarchy;
        }

        /// <summary>
        /// Lower end of the template's CoF range, read through
        /// Strategy.ParentTemplate.RiskSettings, so it needs Parent to be set.
        /// </summary>
        internal int cofMin
        {
            get { return Strategy.ParentTemplate.RiskSettings.CoFMin; }
        }

        internal int cofMax
        {
            get { return Strategy.ParentTemplate.RiskSettings.CoFMax; }
        }


        #region Public Properties

        [Association("riskBenefitVariations")]
        public Core.Strategy Parent
        {
            get { return this._parent; }
            set { SetPropertyValue<Core.Strategy>("Parent", ref this._parent, value); }
        }

        public IStrategy Strategy
        {
            get { return Parent; }
        }

        public double Max
        {
            get { return _max; }
            set{ SetPropertyValue("Max",ref _max,value); }
        }

        public double Min
        {
            get { return _min; }
            set { SetPropertyValue("Min", ref _min, value); }
        }

        public double Variation
        {
            get { return _variation; }
            set { SetPropertyValue("Variation",ref _variation,value); }
        }

        /// <summary>
        /// Hierarchy is checked in its own ruleset, which accepts 1 through 25 inclusive.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 25, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "Hierarchy")]
        public int Hierarchy
        {
            get { return _hierarchy; }
            set { SetPropertyValue<int>("Hierarchy", ref _hierarchy, value); }
        }
        #endregion

        [SelfValidation(Ruleset = "Min")]
        protected void CheckMin(ValidationResults results)
        {
            // The overlap check runs only above the first tier. It fails if any tier of the same
            // strategy with a lower Hierarchy has a Max greater than or equal to this Min: a
            // tier-1 Max of 10 rejects a tier-2 Min of 10 but accepts 10.5. The template range
            // check runs only when both earlier checks pass.
            if (Min < 0)
            {
                results.AddResult(new ValidationResult("CoF Min cannot be negative", this, "Min", null, null));
            }
            else if (Hierarchy > 1 && this.Strategy.RiskBenefitVariationList.Any(rbv => rbv.Max >= this.Min && rbv.Hierarchy < this.Hierarchy))
            {
                results.AddResult(new ValidationResult("CoF Min cannot be lower than previous Max value", this, "Min", null, null));
            }
            else if (Min < cofMin || Min > cofMax)
            {
                results.AddResult(new ValidationResult($"CoF Min must be within the range configured on the Template: [{cofMin} - {cofMax}]", this, "Min", null, null));
            }
        }

        [SelfValidation(Ruleset = "Max")]
        protected void CheckMax(ValidationResults results)
        {
            // Zero is rejected first, then a Max below this tier's own Min (an equal value
            // passes), then a value outside the template's integer CoF range; a range of [0 - 100]
            // would reject 120.
            if (Max == 0)
            {
                results.AddResult(new ValidationResult("CoF Max cannot be 0", this, "Max", null, null));
            }
            else if (Max < Min)
            {
                results.AddResult(new ValidationResult("CoF Max cannot be lower than Min", this, "Max", null, null));
            }
            else if (Max < cofMin || Max > cofMax)
            {
                results.AddResult(new ValidationResult($"CoF Max must be within the range configured on the Template: [{cofMin} - {cofMax}]", this, "Max", null, null));
            }
        }

        bool ILorlenoPersistentObject.IsDeleted { get { return this.IsDeleted; } }
    }
}
