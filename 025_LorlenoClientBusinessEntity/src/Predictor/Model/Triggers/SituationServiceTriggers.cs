/*
 * Holds the trigger settings for one service identity within a TreatmentSituation. Its constructor
 * adds eight triggers with values -1 through 6, and each starts Dormant. The native and score
 * range fields stay at 0 and false until TreatmentSituation sets them. Every setter goes through
 * SetPropertyValue with a backing field, so changes are tracked for persistence.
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
    using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
    using Lorleno.Common;

    #endregion

    [MapInheritance(MapInheritanceType.ParentTable)]
    public class SituationServiceTriggers : BaseTriggers, ISituationServiceTriggers
    {
        public SituationServiceTriggers(UnitOfWork session, IServiceIdentity serviceIdentity, TreatmentSituation parent)
            : base(session, serviceIdentity)
        {
            // Checked before storing, so a set is never created detached from a situation.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            SetPropertyValue("parent", ref this.parent, parent);

            // Runs only for new objects; the session-only constructor adds nothing.
            this.createTriggers();
        }
        protected SituationServiceTriggers(UnitOfWork session) : base(session) { }

        [PersistentAlias("parent")]
        public ITreatmentSituation Parent => this.parent;

        #region IRangeTriggers Members

        /// <summary>
        /// Zero until TreatmentSituation.createSettings or IdentitiedCreated writes a range.
        /// </summary>
        private double _nativeMin;

        private double _nativeMax;

        private double _scoreMin;

        private bool _scoreMinAll;

        private double _scoreMax;

        private bool _scoreMaxAll;

        public double NativeMin
        {
            get
            {
                return this._nativeMin;
            }
            set
            {
                SetPropertyValue("NativeMin", ref this._nativeMin, value);
            }
        }

        public double NativeMax
        {
            get
            {
                return this._nativeMax;
            }
            set
            {
                SetPropertyValue("NativeMax", ref this._nativeMax, value);
            }
        }

        public double ScoreMin
        {
            get
            {
                return this._scoreMin;
            }
            set
            {
                SetPropertyValue("ScoreMin", ref this._scoreMin, value);
            }
        }

        public bool ScoreMinAll
        {
            get
            {
                return this._scoreMinAll;
            }
            set
            {
                SetPropertyValue("ScoreMinAll", ref this._scoreMinAll, value);
            }
        }

        public double ScoreMax
        {
            get
            {
                return this._scoreMax;
            }
            set
            {
                SetPropertyValue("ScoreMax", ref this._scoreMax, value);
            }
        }

        public bool ScoreMaxAll
        {
            get
            {
                return this._scoreMaxAll;
            }
            set
            {
                SetPropertyValue("ScoreMaxAll", ref this._scoreMaxAll, value);
            }
        }

        #endregion

        /// <summary>
        /// Persisted in the "Parent" column; the association pairs with
        /// TreatmentSituation.serviceTriggers.
        /// </summary>
        [Persistent("Parent")]
        [Association]
        TreatmentSituation parent;

        private void createTriggers()
        {
            // Eight triggers from -1 to 6; TreatmentSituation's score range of 0..6 covers all but
            // the -1 entry.
            for (int triggerValue = -1; triggerValue <= 6; triggerValue++)
            {
                this.triggers.Add(new Trigger(this.UnitOfWork, triggerValue, this));
            }
        }

        #region BaseTriggers

        /// <summary>
        /// Hides the base Identity; the cast holds because the public constructor accepts only an
        /// IServiceIdentity.
        /// </summary>
        public new IServiceIdentity Identity
        {
            get { return (IServiceIdentity)base.Identity; }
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
