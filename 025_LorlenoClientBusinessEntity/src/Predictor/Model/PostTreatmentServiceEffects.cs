/*
 * Links a parent treatment model to a service identity and a degradation profile in one persisted
 * record. The full constructor checks only the parent for null, casts each interface argument to
 * its concrete XPO class and stores it, routing the profile through the public setter; the
 * session-only constructor serves XPO when loading.
 */
using DevExpress.Xpo;
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Template;

namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    public class PostTreatmentServiceEffects : LorlenoPersistentObject, IPostTreatmentServiceEffects
    {
        #region [Persisted]
        [Persistent("Servicerecord")]
        [Association]
        private ServiceIdentity servicerecord;

        [Persistent("DegradationProfile")]
        [Association]
        private DegradationProfile degradationProfile;

        [Persistent("Parent")]
        [Association]
        private TreatmentModel parent;
        #endregion

        public PostTreatmentServiceEffects(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public PostTreatmentServiceEffects(UnitOfWork session, ITreatmentModel parent, IServiceIdentity identity, IDegradationProfile degradationProfile)
            : base(session)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            SetPropertyValue("parent", ref this.parent, (TreatmentModel)parent);
            // Unlike parent, identity is not checked, and a null casts to a null service record.
            SetPropertyValue("servicerecord", ref servicerecord, (ServiceIdentity)identity);
            DegradationProfile = degradationProfile;
        }

        [PersistentAlias("servicerecord")]
        public IServiceIdentity ServiceRecord
        {
            get { return servicerecord; }
        }

        [PersistentAlias("degradationProfile")]
        public IDegradationProfile DegradationProfile
        {
            get { return degradationProfile; }
            // The value is cast to the concrete DegradationProfile, so other IDegradationProfile
            // implementations throw InvalidCastException; this is the only reference that can
            // change after construction.
            set { SetPropertyValue("DegradationProfile", ref degradationProfile, (DegradationProfile)value); }
        }

        [PersistentAlias("parent")]
        public ITreatmentModel Parent
        {
            get { return parent; }
        }
    }
}
