/*
 * Adapts one service variation for the variations grid. Variance is shown as a whole percent while
 * DoubleVariance gives the stored fraction unchanged, and Name and ServiceName come from the
 * wrapped variation. The record subscribes to the variation's PropertyChanged and re-raises only
 * "Variance" changes; the finalizer removes that handler. Self-validation under the "Variance"
 * ruleset uses the variation's own "Variance" validation.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    /// <summary>
    /// </summary>
    [HasSelfValidation]
    public class LifeCycleVariationRecord : BaseLifeCycleVariationRecord
    {
       /// <summary>
        /// The properties
        /// </summary>
        public struct Properties
        {
            public const string VARIANCE = "Variance";
        }


        private readonly IServiceVariation _variation;

        /// <summary>
        /// </summary>
        /// <param name="treatmentVariation"></param>
        public LifeCycleVariationRecord(IServiceVariation treatmentVariation)
        {
            _variation = treatmentVariation;
            // The handler turns changes on the wrapped variation into change notices from this
            // record.
            _variation.PropertyChanged += propertyChanged;
        }

        ~LifeCycleVariationRecord()
        {
            if (_variation != null)
            {
                _variation.PropertyChanged -= propertyChanged;
            }
        }

        private void propertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the "Variance" name is forwarded; every other property change leaves
            // propertyName null and raises nothing.
            string propertyName = null;
            switch (e.PropertyName)
            {
                case Properties.VARIANCE:
                    propertyName = Properties.VARIANCE;
                    break;
            }

            if (!string.IsNullOrEmpty(propertyName))
            {
                FirePropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// </summary>
        public override string Name
        {
            get
            {
                return _variation.Variation.UniqueName;
            }
        }

        /// <summary>
        /// </summary>
        public override int Variance
        {
            get
            {
                // The stored fraction times 100 is cast to int, which drops the fraction toward
                // zero: 0.125 gives 12 and -0.155 gives -15.
                return (int) (_variation.Variance * 100.0);
            }
            set
            {
                // Dividing by 100.0 keeps the result fractional; 25 is stored as 0.25 rather than
                // the 0 that integer division would give.
                _variation.Variance = value / 100.0;
            }
        }

        public string ServiceName
        {
            get
            {
                // The service name is the short description of the parent's identity.
                return (_variation.Parent.Identity).ShortDescription;
            }
        }

        public override double DoubleVariance
        {
            get
            {
                return _variation.Variance;
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = "Variance")]
        protected void CheckVariance(ValidationResults results)
        {
            // The rule itself lives in the variation's Validate("Variance"); this method only
            // supplies the message text and the "Variance" key.
            if (!_variation.Validate("Variance").IsValid)
            {
                results.AddResult(new ValidationResult("Value must be bigger than or equal to -100%.", this, "Variance", null, null));
            }
        }
    }
}
