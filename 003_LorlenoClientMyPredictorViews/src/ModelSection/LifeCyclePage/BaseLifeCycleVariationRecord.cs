namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    using Lorleno.Common.Toolkit.Validation;

    /// <summary>
    /// Represents the base class of the lifecycle variation records.
    /// </summary>
    public class BaseLifeCycleVariationRecord : BaseBusinessObject
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                // Fallback shown when a derived record does not override Name.
                return "N/A";
            }
        }

        /// <summary>
        /// Gets or sets the variance.
        /// </summary>
        public virtual int Variance
        {
            get
            {
                return 0;
            }

            // The setter discards the value, so the base Variance always reads 0.
            set
            {               
            }
        }

        /// <summary>
        /// Gets the variance.
        /// </summary>
        public virtual double DoubleVariance
        {
            get
            {
                return 0;
            }
        }
    }
}
