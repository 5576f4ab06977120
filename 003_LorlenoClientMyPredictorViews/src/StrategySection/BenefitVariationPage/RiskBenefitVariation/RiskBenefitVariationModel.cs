/*
 * Grid-side model for a strategy's risk-benefit variations. It wraps each IRiskBenefitVariation
 * from the strategy in a RiskBenefitVariationRecord and keeps the records in a BindingList for
 * data binding. Adding and removing go through the strategy first and then the list, so both stay
 * in step. Each record passes values straight through to its wrapped variation, shows Variation as
 * a percentage, and validates per field through named rulesets that match its property names.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.MyPredictor.Component;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation
{
    public class RiskBenefitVariationModel : BaseBusinessObject
    {
        private readonly IStrategy _strategy;
        private readonly BindingList<RiskBenefitVariationRecord> _riskBenefitVariationRecords;

        [LorlenoObjectCollectionValidator]
        public BindingList<RiskBenefitVariationRecord> RiskBenefitVariationRecords
        {
            get { return _riskBenefitVariationRecords; }
        }

        public RiskBenefitVariationModel(IStrategy strategy)
        {
            _strategy = strategy;
            _riskBenefitVariationRecords = new BindingList<RiskBenefitVariationRecord>();

            // A null or empty strategy list leaves the binding list empty.
            if (_strategy.RiskBenefitVariationList != null
                && _strategy.RiskBenefitVariationList.Any())
            {
                foreach (var riskBenefitVariation in _strategy.RiskBenefitVariationList)
                {
                    _riskBenefitVariationRecords.Add(new RiskBenefitVariationRecord(riskBenefitVariation));
                }
            }
        }

        public RiskBenefitVariationRecord CreateRiskBenefitVariationRecord()
        {
            // The strategy creates the new variation; the record only wraps it.
            var riskBenefitVariationRecord = _strategy.AddRiskBenefitVariation();
            var rowRecord = new RiskBenefitVariationRecord(riskBenefitVariationRecord);
            _riskBenefitVariationRecords.Add(rowRecord);
            return rowRecord;
        }

        public void RemoveRiskBenefitVariationRecord(RiskBenefitVariationRecord record)
        {
            // Removal is refused with InvalidOperationException when the strategy list is null or
            // empty. Otherwise the record's variation is removed from the strategy, and then the
            // record is removed from the list.
            if (_strategy.RiskBenefitVariationList != null && _strategy.RiskBenefitVariationList.Any())
            {
                _strategy.RemoveRiskBenefitVariation(record.Root);
                _riskBenefitVariationRecords.Remove(record);
            }
            else
            {
                throw new InvalidOperationException("Cannot remove from empty list.");
            }
        }
    }

    [HasSelfValidation]
    public class RiskBenefitVariationRecord : BaseBusinessObject
    {
        private readonly IRiskBenefitVariation _riskBenefitVariation;

        /// <summary>
        /// Names of the bindable properties, matching the ruleset names used by the validators
        /// below.
        /// </summary>
        public struct Properties
        {
            public const string Hierarchy = "Hierarchy";
            public const string Variation = "Variation";
            public const string Min = "Min";
            public const string Max = "Max";
        }

        public RiskBenefitVariationRecord(IRiskBenefitVariation riskBenefitVariation)
        {
            _riskBenefitVariation = riskBenefitVariation;
        }

        public IRiskBenefitVariation Root
        {
            get { return _riskBenefitVariation; }
        }

        public double Min
        {
            get { return _riskBenefitVariation.Min; }
            set { _riskBenefitVariation.Min = value; }
        }

        public double Max
        {
            get { return _riskBenefitVariation.Max; }
            set { _riskBenefitVariation.Max = value; }
        }

        public double Variation
        {
            // The stored value is a fraction shown as a percentage: a stored 0.05 reads as 5, and
            // setting 12.5 stores 0.125.
            get { return (_riskBenefitVariation.Variation * 100); }
            set { _riskBenefitVariation.Variation = value / 100; }
        }

        /// <summary>
        /// Checked only when the Hierarchy ruleset is validated; values from 1 to 25, both ends
        /// included, pass.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 25, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "Hierarchy")]
        public int Hierarchy
        {
            get { return _riskBenefitVariation.Hierarchy; }
            set { _riskBenefitVariation.Hierarchy = value; }
        }

        [SelfValidation(Ruleset = "Min")]
        protected void CheckMin(ValidationResults results)
        {
            // Min and Max defer to the wrapped variation's own validation for that field, copying
            // its results only on failure.
            var res = _riskBenefitVariation.Validate("Min");
            if (!res.IsValid)
            {
                results.AddAllResults(res);
            }
        }

        [SelfValidation(Ruleset = "Max")]
        protected void CheckMax(ValidationResults results)
        {
            var res = _riskBenefitVariation.Validate("Max");
            if (!res.IsValid)
            {
                results.AddAllResults(res);
            }
        }

        [SelfValidation(Ruleset = "Variation")]
        protected void CheckVariation(ValidationResults results)
        {
            var variation = Variation;

            // Compares the percentage form, so a stored fraction below -1.0 fails, while exactly
            // -100% passes.
            if (variation < -100)
            {
                results.AddResult(new ValidationResult("Variation cannot be less than -100%.", this, "Min", null, null));
            }
        }
    }
}
