/*
 * Holds the trigger settings for one type identity within a TreatmentSituation: eight Dormant
 * triggers for the values -1 through 6. Unlike the service variant, it carries no native or score
 * range.
 */
namespace Lorleno.Client.BusinessEntity.Predictor.Model.Triggers
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;

    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;
    using Lorleno.Client.BusinessEntity.Predictor.Model;

    using DevExpress.Xpo;
    using Lorleno.Common;
    using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;

    #endregion

    [MapInheritance(MapInheritanceType.ParentTable)]
    public class SituationTypeTriggers : BaseTriggers, ISituationTypeTriggers
    {
        public SituationTypeTriggers(UnitOfWork session, ITypeIdentity typeIdentity, TreatmentSituation parent) : base(session, typeIdentity)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            // Stored only after the null check, so every set created here has its situation.
            SetPropertyValue("parent", ref this.parent, parent);

            this.createTriggers();
        }
        protected SituationTypeTriggers(UnitOfWork session) : base(session) { }

        /// <summary>
        /// The alias lets queries on Parent resolve to the persisted parent field.
        /// </summary>
        [PersistentAlias("parent")]
        public ITreatmentSituation Parent => this.parent;

        [Persistent("Parent")]
        [Association]
        TreatmentSituation parent;

        private void createTriggers()
        {
            // Same -1..6 span as the service variant; TreatmentSituation.IdentitiedCreated later
            // sets them all Active.
            for (int triggerValue = -1; triggerValue <= 6; triggerValue++)
            {
                this.triggers.Add(new Trigger(this.UnitOfWork, triggerValue, this));
            }
        }

        #region BaseTriggers

        /// <summary>
        /// The cast holds because the public constructor takes only an ITypeIdentity.
        /// </summary>
        public new ITypeIdentity Identity
        {
            get { return (ITypeIdentity)base.Identity; }
        }
        #endregion

        #region IBusinessEntity

        /// <summary>
        /// Forwards to the XPO deleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }
        #endregion

    }
}
