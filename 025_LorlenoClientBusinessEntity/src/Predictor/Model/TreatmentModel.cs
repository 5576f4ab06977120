/*
 * Holds the persisted settings of one treatment inside a model: lifecycle and unit-cost variations
 * plus aggregated collections of situations, effect triggers, environment impacts, post-treatment
 * filter effects and post-treatment service effects, all stored through DevExpress XPO. The public
 * constructor seeds one EffectTriggers per service identity and one EnviorenmentImpacts per
 * parameter identity of the parent template, and identities that appear later are added one at a
 * time through IdentitiedCreated; both paths go through createSettings. The Add and Remove methods
 * change a collection first and then raise that collection's change event. UpdateTriggerRange
 * brings the native and score ranges of one service's triggers back into line with a degradation
 * profile, and the parent's TriggerOption decides which side is derived from the other.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Model.Triggers;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using DevExpress.Xpo;
using Lorleno.Common.Degradation.Interface;

#endregion

namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    /// <summary>
    /// TreatmentModel holds the settings, situations, triggers and effects 
    /// of a treatment within a model. 
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class TreatmentModel : TreatmentSettings, ITreatmentModel
    {
        #region + Constructors +
        /// <summary>
        /// The parent is passed to the base as an ITemplateComponent and read back through Parent,
        /// so the seeding calls must come after the base constructor has stored it. Service-based
        /// effect triggers are created before the parameter-based environment impacts.
        /// </summary>
        public TreatmentModel(UnitOfWork session, ITreatmentIdentity identity, IModel parent) : base(session, identity, (ITemplateComponent)parent)
        {
            createEffects();
            createEnvParameter();
        }
        /// <summary>
        /// Takes only the session and calls neither seeding method, so an object built this way
        /// gets no effect triggers or environment impacts from it.
        /// </summary>
        protected TreatmentModel(UnitOfWork session)
            : base(session) { }

        #endregion
                
        #region ITreatmentModel Members
        public IModel Parent
        {
            // Casts the stored template component back to IModel, so this throws
            // InvalidCastException if the component is some other type.
            get { return (IModel)TemplateComponent; }
        }

        #region LifeCycleVariation
        /// <summary>
        /// Persisted under the column name "LifeCycleVariation" and exposed through the public
        /// property by the PersistentAlias below.
        /// </summary>
        [Persistent("LifeCycleVariation")]
        private Core.LifeCycleVariation lifeCycleVariation;
        /// <summary>
        /// Get or sets the lifeCycle variation for the Treatment.
        /// </summary>
        [PersistentAlias("lifeCycleVariation")]
        public IVariation LifeCycleVariation
        {
            get { return lifeCycleVariation; }
            // The cast to Core.LifeCycleVariation makes any other IVariation implementation throw
            // InvalidCastException, while null passes through; SetPropertyValue records the change
            // for XPO and raises its property-change notification.
            set { SetPropertyValue("LifeCycleVariation", ref lifeCycleVariation, (Core.LifeCycleVariation)value); }
        }
        #endregion

        #region UnitCostVariation
        [Persistent("UnitCostVariation")]
        private UnitCostVariation unitCostVariation;
        /// <summary>
        /// Get or set the unitCost variation for the Treatment.
        /// </summary>
        [PersistentAlias("unitCostVariation")]
        public IVariation UnitCostVariation
        {
            get { return unitCostVariation; }
            // Same pattern as LifeCycleVariation: only a UnitCostVariation instance or null is
            // accepted.
            set { SetPropertyValue("UnitCostVariation", ref unitCostVariation, (UnitCostVariation)value); }
        }
        #endregion
        #region TreatmentSituation

        #region Treatment Situations
        /// <summary>
        /// Get the collection <see cref="TreatmentSituation"/> .
        /// </summary>
        [Association(typeof(TreatmentSituation)), Aggregated]
        private XPCollection<ITreatmentSituation> treatmentSituations
        {
            // The name passed to GetCollection must match this property name for XPO to resolve
            // the association. Aggregated makes XPO delete the situations together with this
            // treatment.
            get { return GetCollection<ITreatmentSituation>("treatmentSituations"); }
        }
        /// <summary>
        /// Gets a collection of <see cref="TreatmentSituation"/>'s.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentSituation> TreatmentSituations
        {
            // Exposed only as IEnumerable so that callers add and remove through the methods
            // below, which raise TreatmentSituationCollectionChanged.
            get { return treatmentSituations; }
        }
        /// <summary>
        /// This event is fired when items are added / removed from treatmentSituations Collection.
        /// </summary>
        public event EventHandler<CollectionChangedEventArgs<ITreatmentSituation>> TreatmentSituationCollectionChanged;
        #endregion

        #region Add/Remove TreatmentSituations
        /// <summary>
        /// Add new TreatmentSituation to the collection.
        /// </summary>
        /// <returns>The created TreatmentSituation object</returns>
        public ITreatmentSituation AddTreatmentSituation()
        {
            // The situation is created in this object's UnitOfWork with this treatment as its
            // owner. It is added before the event fires, so listeners already find it in
            // TreatmentSituations.
            TreatmentSituation situation = new TreatmentSituation(UnitOfWork, this);

            treatmentSituations.Add(situation);
            OnTreatmentSituationsChanged(situation, ActionType.Add);
            return situation;
        }
        /// <summary>
        /// Remove a TreatmentSituation from the collection.
        /// </summary>
        /// <param name="situation"> to be removed.</param>
        public void RemoveTreatmentSituation(ITreatmentSituation situation)
        {
            // A situation that does not belong to this collection throws before anything is
            // deleted, and in that case no event is raised. Otherwise it is deleted through XPO,
            // and the event is raised afterwards with the deleted object as its payload.
            if (situation.BelongsTo(treatmentSituations))
                ((LorlenoPersistentObject)situation).Delete();
            else
                throw new ArgumentOutOfRangeException("situation", "Object not found in the collection!");

            OnTreatmentSituationsChanged(situation, ActionType.Delete);
        }

        /// <summary>
        /// This method is called when the treatmentSituation Collection is changed.
        /// </summary>
        /// <param name="situation">TreatmentSituation to be sent as a payload to listeners.</param>
        /// <param name="action">Action Type sent as a payload to listeners.</param>
        protected void OnTreatmentSituationsChanged(ITreatmentSituation situation, ActionType action)
        {
            // With no subscribers nothing is raised.
            if (TreatmentSituationCollectionChanged != null)
            {
                TreatmentSituationCollectionChanged(this, new CollectionChangedEventArgs<ITreatmentSituation>(action, situation));
            }
        }
        #endregion
        #endregion

        #region Effects
        /// <summary>
        /// Filled only by createSettings, once for each service identity; this class has no public
        /// add or remove for it.
        /// </summary>
        [Association(typeof(EffectTriggers)), Aggregated]
        private XPCollection<IEffectTriggers> effects
        {
            get { return GetCollection<IEffectTriggers>("effects"); }
        }
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IEffectTriggers> Effects
        {
            get { return effects; }
        }
        #endregion

        #region EnviorenmentInpacts

        /// <summary>
        /// Filled only by createSettings, once for each parameter identity, in the same way as
        /// effects.
        /// </summary>
        [Association(typeof(EnviorenmentImpacts)), Aggregated]
        private XPCollection<IEnviorenmentImpacts> enviorenmentImpacts
        {
            get { return GetCollection<IEnviorenmentImpacts>("enviorenmentImpacts"); }
        }
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IEnviorenmentImpacts> EnviorenmentImpacts
        {
            get { return enviorenmentImpacts; }
        }
        #endregion
        
        #region PostTreatmentFilterEffects
        /// <summary>
        /// Get the collection <see cref="IPostTreatmentFilterEffects"/> .
        /// </summary>
        [Association(typeof(PostTreatmentFilterEffects)), Aggregated]
        private XPCollection<IPostTreatmentFilterEffects> postEffects
        {
            get { return GetCollection<IPostTreatmentFilterEffects>("postEffects"); }
        }
        /// <summary>
        /// Gets a collection of <see cref="IPostTreatmentFilterEffects"/>'s.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IPostTreatmentFilterEffects> PostEffects
        {
            get { return postEffects; }
        }
        /// <summary>
        /// This event is fired when items are added / removed from PostEffects Collection.
        /// </summary>
        public event EventHandler<CollectionChangedEventArgs<IPostTreatmentFilterEffects>> PostTreatmentFilterEffectCollectionChanged;

        #region Add/Remove PostEffect
        /// <summary>
        /// Adds new PostTreatmentFilterEffect to the collection.
        /// </summary>
        /// <returns>The created PostTreatmentFilterEffect object</returns>
        public IPostTreatmentFilterEffects AddPostTreatmentFilterEffect(ITypeIdentity identity,  int postScore)
        {
            // PostScore is set before the effect is added and announced, so listeners already see
            // the given score.
            IPostTreatmentFilterEffects postEffect = new PostTreatmentFilterEffects(UnitOfWork, this, identity);
            postEffect.PostScore = postScore;
            postEffects.Add(postEffect);
            OnPostTreatmentFilterEffectsChanged(postEffect, ActionType.Add);
            return postEffect;
        }

        /// <summary>
        /// Removes a PostTreatmentFilterEffect from the collection.
        /// </summary>
        /// <param name="postEffect"> to be removed.</param>
        public void RemovePostTreatmentFilterEffect(IPostTreatmentFilterEffects postEffect)
        {
            // Membership is tested with IndexOf here, while situations use BelongsTo; an effect
            // that is not in the list throws and raises no event.
            if (postEffects.IndexOf(postEffect) > -1)
                ((LorlenoPersistentObject)postEffect).Delete();
            else
                throw new ArgumentOutOfRangeException("postEffect", "Object not found in the collection!");

            OnPostTreatmentFilterEffectsChanged(postEffect, ActionType.Delete);
        }

        /// <summary>
        /// This method is called when the PostTreatmentFilterEffects Collection is changed.
        /// </summary>
        /// <param name="postEffect">PostTreatmentFilterEffect to be sent as a payload to listeners.</param>
        /// <param name="action">Action Type sent as a payload to listeners.</param>
        protected void OnPostTreatmentFilterEffectsChanged(IPostTreatmentFilterEffects postEffect, ActionType action)
        {
            if (PostTreatmentFilterEffectCollectionChanged != null)
            {
                PostTreatmentFilterEffectCollectionChanged(this, new CollectionChangedEventArgs<IPostTreatmentFilterEffects>(action, postEffect));
            }
        }
        #endregion
        #endregion

        #region PostTreatmentServiceEffects
        /// <summary>
        /// Get the collection <see cref="IPostTreatmentServiceEffects"/>.
        /// </summary>
        [Association(typeof(PostTreatmentServiceEffects)), Aggregated]
        private XPCollection<IPostTreatmentServiceEffects> postServiceEffects
        {
            get { return GetCollection<IPostTreatmentServiceEffects>("postServiceEffects"); }
        }
        /// <summary>
        /// Gets a collection of <see cref="IPostTreatmentServiceEffects"/>'s.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IPostTreatmentServiceEffects> PostServiceEffects
        {
            get { return postServiceEffects; }
        }
        /// <summary>
        /// This Event is fired when items are added / removed from postServiceEffects Collection.
        /// </summary>
        public event EventHandler<CollectionChangedEventArgs<IPostTreatmentServiceEffects>> PostTreatmentServiceEffectCollectionChanged;

        #region Add/Remove PostSeriveEffect
        /// <summary>
        /// Adds new PostTreatmentServiceEffect to the collection.
        /// </summary>
        /// <returns>The created PostTreatmentServiceEffect object</returns>
        public IPostTreatmentServiceEffects AddPostTreatmentServiceEffect(IServiceIdentity identity, IDegradationProfile degradationProfile)
        {
            // The degradation profile goes to the new effect's constructor; unlike filter effects,
            // no value is set after construction.
            IPostTreatmentServiceEffects postServiceEffect = new PostTreatmentServiceEffects(UnitOfWork, this, identity, degradationProfile);
            postServiceEffects.Add(postServiceEffect);
            OnPostTreatmentServiceEffectsChanged(postServiceEffect, ActionType.Add);
            return postServiceEffect;
        }
        /// <summary>
        /// Removes a PostTreatmentServiceEffect from the collection.
        /// </summary>
        /// <param name="postServiceEffect">The PostTreatmentServiceEffect to be removed.</param>
        public void RemovePostTreatmentServiceEffect(IPostTreatmentServiceEffects postServiceEffect)
        {
            // Same order as the other removals: check membership, delete, then raise Delete with
            // the removed effect.
            if (postServiceEffects.IndexOf(postServiceEffect) > -1)
                ((LorlenoPersistentObject)postServiceEffect).Delete();
            else
                throw new ArgumentOutOfRangeException("postServiceEffect", "Object not found in the collection!");

            OnPostTreatmentServiceEffectsChanged(postServiceEffect, ActionType.Delete);
        }
        /// <summary>
        /// This method is called when the PostTreatmentServiceEffects collection is changed.
        /// </summary>
        /// <param name="postServiceEffect">PostTreatmentServiceEffects to be sent as a payload to listeners.</param>
        /// <param name="action">Action Type sent as a payload to listeners.</param>
        protected void OnPostTreatmentServiceEffectsChanged(IPostTreatmentServiceEffects postServiceEffect, ActionType action)
        {
            if (PostTreatmentServiceEffectCollectionChanged != null)
            {
                PostTreatmentServiceEffectCollectionChanged(this, new CollectionChangedEventArgs<IPostTreatmentServiceEffects>(action, postServiceEffect));
            }
        }
        #endregion
        #endregion

        #endregion

        /// <summary>
        /// Each service identity in the parent template yields one EffectTriggers. Repeated
        /// identities in that list would yield repeated settings, because nothing here checks for
        /// duplicates.
        /// </summary>
        void createEffects()
        {
            foreach (var component in Parent.ParentTemplate.ServiceIdentities)
                createSettings(UnitOfWork, component);
        }
        /// <summary>
        /// Each parameter identity in the parent template yields one EnviorenmentImpacts.
        /// </summary>
        void createEnvParameter()
        {
            foreach (var component in Parent.ParentTemplate.ParameterIdentities)
                createSettings(UnitOfWork, component);
        }
        /// <summary>
        /// Explicit ISettingsContainer implementation for an identity created later. It uses the
        /// identity's own UnitOfWork rather than this object's, and returns a one-element array
        /// holding the new setting.
        /// </summary>
        ISettings[] ISettingsContainer.IdentitiedCreated(IIdentity identity)
        {
            return new ISettings[] { createSettings(((LorlenoPersistentObject)identity).UnitOfWork, identity) };
        }
        /// <summary>
        /// Chooses the setting type from the identity's interface and adds the setting to the
        /// matching collection. Service identity is tested first, so an identity that is also a
        /// parameter identity becomes an EffectTriggers; any other identity throws
        /// ArgumentException and adds nothing.
        /// </summary>
        private ISettings createSettings(UnitOfWork uow, IIdentity identity)
        {
            ISettings retVal = null;
            if (identity is IServiceIdentity)
            {
                EffectTriggers serviceSetting = new EffectTriggers(uow, (IServiceIdentity)identity, this);
                effects.Add(serviceSetting);
                retVal = serviceSetting;
            }
            else if (identity is IParameterIdentity)
            {
                EnviorenmentImpacts parameterSetting = new EnviorenmentImpacts(uow, (IParameterIdentity)identity, this);
                enviorenmentImpacts.Add(parameterSetting);
                retVal = parameterSetting;
            }
            else
                throw new ArgumentException("Identity object is not a relavant identity.", "identity");
            return retVal;
        }

        /// <summary>
        /// Realigns every trigger set for the given service in both situations and effects. The
        /// parent's TriggerOption decides whether native values or scores are the source.
        /// </summary>
        public void UpdateTriggerRange(IServiceIdentity serviceIdentity, IDegradationProfile degProfile)
        {
            var trigOption = Parent.TriggerOption;
            // The degradation pattern is built once and shared by every trigger update below.
            var dp = degProfile.ToDegradationPattern();

            // situation triggers
            foreach (ITreatmentSituation ts in TreatmentSituations)
            {
                // Triggers are matched by the identity's Oid. Situations with no trigger for this
                // service are left unchanged.
                ISituationServiceTriggers sst = ts.ServiceTriggers.FirstOrDefault(st => st.Identity.Oid == serviceIdentity.Oid);
                if (sst != null)
                    updateRangeTriggers(degProfile, dp, sst, trigOption);
            }

            // effect triggers
            IEffectTriggers et = Effects.FirstOrDefault(et1 => et1.Identity.Oid == serviceIdentity.Oid);
            // No effect trigger for the service means only the situation triggers are updated.
            if (et != null)
            {
                updateRangeTriggers(degProfile, dp, et, trigOption);

                // offset and threshold for availability
                if (et.TreatmentEffectOption == TreatmentEffectOption.Availability)
                {
                    // Example of the availability limits: with MinNs 20 and MaxNs 80 the span is
                    // 60. An Offset of 75 is cut to 60, and a Threshold of 90 or 10 is replaced by
                    // the profile's first deterioration measure, or by its default value if there
                    // are none.
                    double na0 = degProfile.MinNs;
                    double na100 = degProfile.MaxNs;

                    // offset
                    if (et.Offset > na100 - na0) et.Offset = na100 - na0;

                    // threshold
                    if (et.Threshold > na100 || et.Threshold < na0)
                        et.Threshold = degProfile.DeteriorationMeasures.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Returns at once for null triggers. Any TriggerOption other than NativeBased or
        /// ScoreBased leaves the triggers unchanged.
        /// </summary>
        private void updateRangeTriggers(IDegradationProfile degProfile, IDegradationPattern dp, IRangeTriggers triggers, TriggerOption triggerOption)
        {
            if (triggers == null) return;
            // Native-based: the native bounds are clamped into the profile's [MinNs, MaxNs] and
            // the scores are derived from them. With a profile of 0 to 100, NativeMin -5 becomes 0
            // and NativeMax 120 becomes 100.
            if (triggerOption == TriggerOption.NativeBased)
            {
                double na0 = degProfile.MinNs;
                double na100 = degProfile.MaxNs;
                if (triggers.NativeMin > na100 || triggers.NativeMin < na0) triggers.NativeMin = na0;
                if (triggers.NativeMax < na0 || triggers.NativeMax > na100) triggers.NativeMax = na100;

                // Converts the clamped native range to a score range. Each end gives an actual
                // score plus a FullRange flag, and these are stored as the ScoreMin/ScoreMinAll
                // and ScoreMax/ScoreMaxAll pairs.
                var covRange = NsScoreParser.NsToScore(triggers.NativeMin, triggers.NativeMax, dp);

                triggers.ScoreMin = covRange.Start.ActualScore;
                triggers.ScoreMinAll = covRange.Start.FullRange;

                triggers.ScoreMax = covRange.End.ActualScore;
                triggers.ScoreMaxAll = covRange.End.FullRange;
            }
            else if (triggerOption == TriggerOption.ScoreBased)
            {
                // Score-based: native bounds are derived from the scores, and -1 is the value used
                // when no bound can be found.
                double newMin = -1;
                // With ScoreMinAll set, the lower bound comes from DMLowerValue of the score
                // truncated to int. Otherwise it is looked up in the pattern at the score with the
                // other three indices at zero, giving -1 when no entry exists.
                if (triggers.ScoreMinAll)
                {
                    newMin = degProfile.DMLowerValue((int)triggers.ScoreMin);
                }
                else
                {
                    var dv = dp[triggers.ScoreMin, 0, 0, 0];
                    newMin = dv == null ? -1 : dv.DMPerctResult;
                }

                double newMax = -1;
                // The upper bound follows the same rule, using DMUpperValue when ScoreMaxAll is
                // set.
                if (triggers.ScoreMaxAll)
                    newMax = degProfile.DMUpperValue((int)triggers.ScoreMax);
                else
                {
                    var dv = dp[triggers.ScoreMax, 0, 0, 0];
                    newMax = dv == null ? -1 : dv.DMPerctResult;
                }

                // Both bounds are rounded with the pattern's reverse flag, so the -1 fallback goes
                // through rounding as well.
                newMin = NsScoreParser.RoundNs(newMin, dp.IsReverseDm);
                newMax = NsScoreParser.RoundNs(newMax, dp.IsReverseDm);

                // The bounds are ordered so that NativeMin never exceeds NativeMax, which matters
                // for reversed patterns. For example, newMin 70 and newMax 30 give NativeMin 30
                // and NativeMax 70.
                triggers.NativeMin = newMin < newMax ? newMin : newMax;
                triggers.NativeMax = newMin < newMax ? newMax : newMin;
            }
        }

        #region ISupportValidation Interface Implementation
        /// <summary>
        /// Explicit interface property that passes through the inherited IsDeleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }
        #endregion
    }
}
