/*
 * A single score-to-variation entry belonging to a TreatmentCostVariation, persisted through XPO
 * setters. Its TreatmentCostVariation property is the many-to-one end of an association whose
 * other end is the owner's aggregated TreatmentCostVariationItems collection. Parent exposes that
 * owner through its interface.
 */
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.CException;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    public class TreatmentCostVariationItem : LorlenoPersistentObject, ITreatmentCostVariationItem
    {
        #region Private Variable
        private int score;
        private double variation;
        private TreatmentCostVariation _treatmentCostVariation;
        #endregion

       #region Construcotrs
        /// <summary>
        /// The only constructor, so Score and Variation start at 0 until set, as
        /// AddTreatmentCostVariationItems does right after it creates the item.
        /// </summary>
        public TreatmentCostVariationItem(UnitOfWork session)
            : base(session)
        {
        }
		#endregion

		#region Public Properties
        public int Score
        {
            get { return this.score; }
            set { SetPropertyValue<int>("Score", ref this.score, value); }
        }

        public double Variation
        {
            get { return this.variation; }
            set { SetPropertyValue<double>("Variation", ref this.variation, value); }
        }

        /// <summary>
        /// The association name must match the name on the owner's collection attribute for XPO to
        /// link the two ends.
        /// </summary>
        [Association("TreatmentCostVariationItems", typeof(TreatmentCostVariation))]
        public TreatmentCostVariation TreatmentCostVariation
        {
            get { return _treatmentCostVariation; }
            set { SetPropertyValue<TreatmentCostVariation>("TreatmentCostVariation", ref _treatmentCostVariation, value); }
        }

        public ITreatmentCostVariation Parent
        {
            get
            {
                return TreatmentCostVariation;
            }
        }
        #endregion

        /// <summary>
        /// Explicit interface member that passes through the base IsDeleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return this.IsDeleted; }
        }
    }
}
