/*
 * Provides a base record whose members are all virtual and return fixed defaults: the name reads
 * "N/A" and each number reads zero.
 */
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    public class BaseTreatmentVariationRecord : BaseBusinessObject
    {
        public virtual string Name
        {
            get
            {
                return "N/A";
            }
        }

        /// <summary>
        /// Writes are discarded, so a value set here reads back as zero unless a derived class
        /// overrides both accessors.
        /// </summary>
        public virtual double Variance
        {
            get
            {
                return 0;
            }
            set
            {
                // nothing
            }
        }

        public virtual double DoubleVariance
        {
            get { return 0; }
        }

        public virtual double UnitCost
        {
            get { return 0; }
            set { }
        }
    }
}
