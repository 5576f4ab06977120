/*
 * Wraps an ITreatmentVariation for the unit cost page, exposing its variance as a percentage and
 * as a unit cost derived from the parent treatment's unit cost. It relays the wrapped object's
 * Variance change notifications and supplies self-validation rules for the Variance and UnitCost
 * rulesets.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    [HasSelfValidation]
    public class TreatmentVariationRecord : BaseTreatmentVariationRecord
    {
        private readonly ITreatmentVariation _variation; 

        public struct Properties
        {
            public const string UNIT_COST="UnitCost";
            public const string VARIANCE = "Variance";
        }

    
        public TreatmentVariationRecord(ITreatmentVariation treatmentVariation)
        {
            _variation = treatmentVariation;
            _variation.PropertyChanged+=propertyChanged;

        }

        /// <summary>
        /// The finalizer detaches the handler subscribed in the constructor.
        /// </summary>
        ~TreatmentVariationRecord()
        {
            if (_variation != null)
            {
                _variation.PropertyChanged -= propertyChanged;
            }
        }

        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string field=null;
            // Only a Variance change is forwarded; other property names from the wrapped object
            // raise nothing.
            switch (e.PropertyName)
            {
                case "Variance":
                    field = Properties.VARIANCE;
                    break;
            }
            if(!string.IsNullOrEmpty(field))
                FirePropertyChanged(field);
        }

        public override string Name
        {
            get { return _variation.Variation.UniqueName; }
        }

        public override double Variance
        {
            // The wrapped variance is a fraction; the property scales it to a percentage, so 0.25
            // reads as 25 and setting 25 stores 0.25.
            get { return _variation.Variance * 100; }
            set {  _variation.Variance = value / 100; }
        }

        public override double UnitCost
        {
            // Reading converts the stored fraction to a cost against the parent's unit cost, and
            // writing converts a cost back into the fraction, so UnitCost and Variance both read
            // the same stored value.
            get { return _variation.Variance.CalculateUnitCost(_variation.Parent.UnitCost); }
            set { _variation.Variance = value.CalculateVariance( _variation.Parent.UnitCost); }
        }

        public override double DoubleVariance
        {
            get { return _variation.Variance; }
        }

        /// <summary>
        /// Runs when validation uses the Variance ruleset and delegates the check to the wrapped
        /// variation's own Validate.
        /// </summary>
        [SelfValidation(Ruleset = Properties.VARIANCE)]
        protected void CheckVariance(ValidationResults results)
        {
            if(!_variation.Validate(Properties.VARIANCE).IsValid)
            {
                results.AddResult(new ValidationResult("Value must be bigger than or equal to -100%.", this, "Variance", null, null));
            }
        }

        [SelfValidation(Ruleset = Properties.UNIT_COST)]
        protected void CheckUnitCost(ValidationResults results)
        {
            if (!_variation.Variance.IsVarianceValid())
            {
                results.AddResult(new ValidationResult("Unit cost must should not be less than treatment cost", this, "UnitCost" , null, null));
            }
        }
    }
}
