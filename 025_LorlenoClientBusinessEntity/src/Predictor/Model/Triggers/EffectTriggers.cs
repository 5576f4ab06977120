/*
 * Holds the effect-trigger settings for one service identity under a TreatmentModel. The public
 * constructor stores the parent and sets defaults of Offset 6, Threshold 0 and OverallImpact. It
 * then creates seven Active triggers for the values 0..6 and, when the model has a degradation
 * profile for the service, sets the native range from the profile and the score range to 0..6. The
 * settings and range values are kept in XPO's by-name property store rather than in backing
 * fields, so the name strings must stay in step with the properties.
 */
namespace Lorleno.Client.BusinessEntity.Predictor.Model.Triggers
{
    #region Using Directives

    using System;
    using System.Linq;

    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;
    using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
    using Lorleno.Common;

    using DevExpress.Xpo;

    #endregion

    [MapInheritance(MapInheritanceType.ParentTable)]
    public class EffectTriggers : BaseTriggers, IEffectTriggers
    {
        /// <summary>
        /// Property names passed to GetPropertyValue and SetPropertyValue; each must equal the name
        /// of the property it serves.
        /// </summary>
        private const string strTreatmentEffectOption = "TreatmentEffectOption";

        private const string strOffset = "Offset";

        private const string StrThreshold = "Threshold";

        [Persistent("Parent")]
        [Association]
        private TreatmentModel parent;

        /// <summary>
        /// Initializes a new instance of the EffectTriggers class.
        /// </summary>
        /// <param name="session">DevEx Session for Persistence Layer.</param>
        /// <param name="serviceIdentity"></param>
        /// <param name="parent"></param>
        public EffectTriggers(UnitOfWork session, IServiceIdentity serviceIdentity, ITreatmentModel parent)
            : base(session, serviceIdentity)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            // Any ITreatmentModel that is not a TreatmentModel causes InvalidCastException here.
            SetPropertyValue("parent", ref this.parent, (TreatmentModel)parent);

            this.Offset = 6d;
            this.Threshold = 0d;
            this.TreatmentEffectOption = TreatmentEffectOption.OverallImpact;
            // Triggers must exist before the All check below; on an empty collection All would be
            // true regardless.
            createTriggers();

            // Finds the model's service settings for this identity by Oid; if there is no profile,
            // the ranges keep their zero defaults.
            var serviceModel = parent.Parent.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == serviceIdentity.Oid);

            if (serviceModel != null && serviceModel.DegradationProfile != null && serviceModel.DegradationProfile.Conditions != null)
            {
                if (triggers.All(t => t.Active == TriggerState.Active))
                {
                    double firstRating = serviceModel.DegradationProfile.Conditions.First().NativeRating;
                    double eofRating = serviceModel.DegradationProfile.EofCondition.NativeRating;

                    // Orders the two ratings so the range is ascending whichever way the profile
                    // runs. For example, first 9 and end-of-life 3 give NativeMin 3 and NativeMax
                    // 9.
                    this.NativeMin = firstRating < eofRating ? firstRating : eofRating;
                    this.NativeMax = eofRating > firstRating ? eofRating : firstRating;

                    this.ScoreMin = 0d;
                    // ScoreMinAll and ScoreMaxAll are not set here and stay false.
                    this.ScoreMax = 6d;
                }
            }
        }

        protected EffectTriggers(UnitOfWork session) : base(session) { }

        private void createTriggers()
        {
            // Seven triggers, 0 through 6, all created Active, unlike situation trigger sets,
            // which start at -1 and stay Dormant.
            for (int triggerValue = 0; triggerValue <= 6; triggerValue++)
            {
                var trigger = new Trigger(this.UnitOfWork, triggerValue, this)
                {
                    Active = TriggerState.Active
                };

                this.triggers.Add(trigger);
            }
        }

        #region EffectTriggers Members

        /// <summary>
        /// Stored in XPO's internal value store by name, so there is no backing field to
        /// initialise.
        /// </summary>
        public TreatmentEffectOption TreatmentEffectOption
        {
            get { return this.GetPropertyValue<TreatmentEffectOption>(strTreatmentEffectOption); }
            set { this.SetPropertyValue(strTreatmentEffectOption, value); }
        }

        public double Offset
        {
            get { return this.GetPropertyValue<double>(strOffset); }
            set { this.SetPropertyValue(strOffset, value); }
        }

        public double Threshold
        {
            get { return this.GetPropertyValue<double>(StrThreshold); }
            set { this.SetPropertyValue(StrThreshold, value); }
        }

        #endregion

        #region IRangeTriggers Members

        [PersistentAlias("parent")]
        public ITreatmentModel Parent => this.parent;

        /// <summary>
        /// Hides the base Identity; the cast holds because the public constructor passes an
        /// IServiceIdentity.
        /// </summary>
        public new IServiceIdentity Identity
        {
            get
            {
                return (IServiceIdentity)base.Identity;
            }
        }

        /// <summary>
        /// Range values are set by the constructor only when a degradation profile was found.
        /// </summary>
        public double NativeMin
        {
            get
            {
                return this.GetPropertyValue<double>("NativeMin");
            }
            set
            {
                this.SetPropertyValue<double>("NativeMin", value);
            }
        }

        public double NativeMax
        {
            get
            {
                return this.GetPropertyValue<double>("NativeMax");
            }
            set
            {
                this.SetPropertyValue<double>("NativeMax", value);
            }
        }

        public double ScoreMin
        {
            get
            {
                return this.GetPropertyValue<double>("ScoreMin");
            }
            set
            {
                this.SetPropertyValue<double>("ScoreMin", value);
            }
        }

        public bool ScoreMinAll
        {
            get
            {
                return this.GetPropertyValue<bool>("ScoreMinAll");
            }
            set
            {
                this.SetPropertyValue<bool>("ScoreMinAll", value);
            }
        }

        public double ScoreMax
        {
            get
            {
                return this.GetPropertyValue<double>("ScoreMax");
            }
            set
            {
                this.SetPropertyValue<double>("ScoreMax", value);
            }
        }

        public bool ScoreMaxAll
        {
            get
            {
                return this.GetPropertyValue<bool>("ScoreMaxAll");
            }
            set
            {
                this.SetPropertyValue<bool>("ScoreMaxAll", value);
            }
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
