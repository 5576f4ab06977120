/*
 * One row of a benefit type variation: a Score paired with a Variation value, owned by a
 * BenefitTypeVariation through the shared "BenefitTypeVariationItems" association, with Parent
 * returning that owner under its interface type.
 */
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    public class BenefitTypeVariationItem : LorlenoPersistentObject, IBenefitTypeVariationItem
    {

        private BenefitTypeVariation _benefitTypeVariation;

        private int _score;
        private double _variation;


        public BenefitTypeVariationItem(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public int Score
        {
            get { return _score; }
            set { SetPropertyValue("Score", ref _score, value); }
        }

        public double Variation
        {
            get { return _variation; }
            set { SetPropertyValue("Variation", ref _variation, value); }
        }


        /// <summary>
        /// Assigning this reference puts the item into the owner's aggregated collection, so the
        /// item is deleted when its owner is deleted.
        /// </summary>
        [Association("BenefitTypeVariationItems", typeof (BenefitTypeVariation))]
        public BenefitTypeVariation BenefitTypeVariation
        {
            get { return _benefitTypeVariation; }
            set { SetPropertyValue("BenefitTypeVariation", ref _benefitTypeVariation, value); }
        }

        public IBenefitTypeVariation Parent { get { return BenefitTypeVariation; } }

    }
}
