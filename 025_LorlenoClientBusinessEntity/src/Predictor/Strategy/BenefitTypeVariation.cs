/*
 * Stores one benefit-type variation for a strategy. It ties a Strategy parent and a TypeIdentity
 * filter to an owned list of score/variation items, and XPO persists all of them. The concrete
 * properties carry the persistence mapping. The interface members return the same objects under
 * their interface types, so callers using IBenefitTypeVariation see exactly what was stored.
 */
#region References

using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using DevExpress.Xpo;

#endregion

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    public class BenefitTypeVariation : LorlenoPersistentObject, IBenefitTypeVariation
    {
        private Core.Strategy _parent;

        private TypeIdentity _type;



        public BenefitTypeVariation(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        #region IBenefitTypeVariation Members

        /// <summary>
        /// XPO pairs this reference with the collection of the same association name on the other
        /// end, so assigning Parent also places this object in that collection.
        /// </summary>
        [Association("BenefitTypeVariations")]
        public Core.Strategy Parent
        {
            get { return _parent; }
            set { SetPropertyValue("Parent", ref _parent, value); }
        }

        public IStrategy Strategy
        {
            get { return Parent; }
        }

        // ReSharper disable once InconsistentNaming
        public TypeIdentity TypeIdentity
        {
            get { return _type; }
            set { SetPropertyValue("TypeIdentity", ref _type, value); }
        }
        public ITypeIdentity TreatmentFilter
        {
            get { return TypeIdentity; }
        }

        /// <summary>
        /// Aggregated makes XPO delete the items together with this variation; the association name
        /// matches the reference property declared in BenefitTypeVariationItem.
        /// </summary>
        [Association("BenefitTypeVariationItems", typeof (BenefitTypeVariationItem)), Aggregated]
        public XPCollection<BenefitTypeVariationItem> BenefitTypeVariationItems
        {
            get { return GetCollection<BenefitTypeVariationItem>("BenefitTypeVariationItems"); }
        }

        public IEnumerable<IBenefitTypeVariationItem> TypeVariationItems
        {
            get { return BenefitTypeVariationItems; }
        }

        #endregion

        /// <summary>
        /// Explicit implementation so code holding the interface reads XPO's own deletion flag from
        /// the base object.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }
    }
}
