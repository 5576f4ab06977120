/*
 * Persists a model's service configuration on top of ServiceSettings: a degradation profile picked
 * by name from the parent template, a degradation strategy, a UL value, and one ServiceVariation
 * child per life-cycle variation of the template. The public constructor creates those children
 * and subscribes to the template's variation-collection event, while OnLoaded resubscribes objects
 * read from storage unless they are deleted. The event handler keeps the children in step with the
 * template: an insert adds a child, and a remove deletes the matching child and clears that
 * variation from the parent's treatment settings. CloneDegradationProfile builds a new profile and
 * copies the source's descriptions and per-hierarchy condition values into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Interfaces;
using static Lorleno.Client.BusinessEntity.Interfaces.Constants;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using CoreInterface = Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Helper;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using TemplateInterface = Lorleno.Client.BusinessEntity.Interfaces.Template;

namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class ServiceModel : ServiceSettings, IServiceModel
    {
        /// <summary>
        /// Casts TemplateComponent; the members below reach the template through
        /// Parent.ParentTemplate, so they depend on this cast.
        /// </summary>
        public CoreInterface.IModel Parent { get { return (CoreInterface.IModel)TemplateComponent; } }

        [Persistent("DegradationProfile"), Association]
        private DegradationProfile degradationProfile;
        [PersistentAlias("degradationProfile")]
        public TemplateInterface.IDegradationProfile DegradationProfile
        {
            get { return degradationProfile; }
            // The setter casts to the concrete DegradationProfile, so any other
            // IDegradationProfile implementation throws InvalidCastException.
            set { SetPropertyValue("degradationProfile", ref degradationProfile, (DegradationProfile) value); }
        }

        public TemplateInterface.IDegradationProfile AssignDegradationProfile(string profileName)
        {
            // Matches on ShortDescription, and the first match wins among duplicates; an unknown
            // name sets the profile to null instead of keeping the previous one.
            DegradationProfile = Parent.ParentTemplate.DegradationProfiles.FirstOrDefault(profile => profile.ShortDescription == profileName);
            return DegradationProfile;
        }

        [Persistent("DegradationStrategy"), Association]
        private DegradationStrategyOption _degradationStrategy;
        [PersistentAlias("degradationStrategy")]
        public DegradationStrategyOption DegradationStrategy
        {
            get { return _degradationStrategy; }
            set { SetPropertyValue("degradationStrategy", ref _degradationStrategy, value); }
        }

        private int ul;
        /// <summary>
        /// The lower bound is 0 inclusive and the upper bound is ignored, so any non-negative int
        /// passes the "UL" ruleset; for example, 0 passes and -1 fails.
        /// </summary>
        [RangeValidator(0,RangeBoundaryType.Inclusive,int.MaxValue,RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "UL")]
        public int UL
        {
            get { return ul; }
            set { SetPropertyValue("UL", ref ul, value); }
        }

        #region Constructors

        public ServiceModel(UnitOfWork session, IServiceIdentity identity, CoreInterface.IModel parent)
            : base(session, identity, parent)
        {
            // A new model gets one child per existing template variation, then subscribes to later
            // changes, and then takes its defaults: the profile named by
            // GenericDefaultDegradation, UL 10 and the simulation strategy.
            createVariations();
            requiredInit();
            AssignDegradationProfile( GenericDefaultDegradation.Name);
            UL = 10;
            DegradationStrategy = DegradationStrategyOption.SimulationOption;
        }

        /// <summary>
        /// Session-only constructor used when stored objects are materialized; it creates no
        /// children, and OnLoaded adds the event subscription.
        /// </summary>
        protected ServiceModel(UnitOfWork session)
            : base(session)
        { }

        #endregion

        private void createVariations()
        {
            foreach (var variation in Parent.ParentTemplate.LifeCycleVariations)
            {
                // The result is not kept, because the child links itself to this model through its
                // parent field.
                new ServiceVariation(UnitOfWork, variation, this);
            }
        }

        private void requiredInit()
        {
            // Adds the handler on every call; new objects reach this from the constructor and
            // loaded ones from OnLoaded.
            Parent.ParentTemplate.LifeCycleVariationCollectionChanged += lifeCycleVariationCollectionChangedEvent;
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Deleted objects skip the subscription, so they stop reacting to template changes.
            if (IsDeleted)
                return;

            requiredInit();
        }

        #region EventHandler

        private void lifeCycleVariationCollectionChangedEvent(object sender, CollectionChangedEventArgs<CoreInterface.IVariation> e)
        {
            switch (e.ActionType)
            {
                case ActionType.Remove:
                    // DefaultIfEmpty(null).First() yields null when no child refers to the removed
                    // variation; if several children match, only the first is deleted.
                    var serviceVariation = ServiceVariations.Where(o => o.Variation.Oid == e.Item.Oid).DefaultIfEmpty(null).First();

                    if (serviceVariation != null)
                        ((LorlenoPersistentObject)serviceVariation).Delete();

                    // Runs after the deletion, so the child is removed even when Parent is null.
                    if (Parent == null)
                        return;

                    foreach (var treatmentModel in Parent.TreatmentSettings)
                    {
                        // Only treatment settings that point at the removed variation are cleared;
                        // the others keep their variation.
                        if (treatmentModel.LifeCycleVariation != null && treatmentModel.LifeCycleVariation.Oid == e.Item.Oid)
                        {
                            treatmentModel.LifeCycleVariation = null;
                        }
                    }
                    break;

                case ActionType.Insert:
                    new ServiceVariation(UnitOfWork, e.Item, this);
                    break;

                default:
                    // Any action other than Remove or Insert throws.
                    throw new CNoMatchException("ActionType");
            }
        }

        #endregion

        /// <summary>
        /// Aggregated marks the children as owned by this model, and ServiceVariations exposes this
        /// collection read-only.
        /// </summary>
        [Association(typeof(ServiceVariation)), Aggregated]
        private XPCollection<IServiceVariation> variations
        {
            get
            {
                return GetCollection<IServiceVariation>("variations");
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IServiceVariation> ServiceVariations { get { return variations; } }

        public TemplateInterface.IDegradationProfile CloneDegradationProfile(TemplateInterface.IDegradationProfile sourceDegradationProfile)
        {
            if (sourceDegradationProfile == null)
            {
                return null;
            }

            // A fresh Oid keeps the clone's identity apart from the source's.
            var degradation = new DegradationProfile(UnitOfWork, true)
            {
                LongDescription = sourceDegradationProfile.LongDescription,
                ShortDescription = sourceDegradationProfile.ShortDescription,
                Oid = GuidHelper.NewGuid
            };

            // Conditions are not created here; the loop only overwrites conditions the new profile
            // already holds, matched by Hierarchy. If the source has hierarchies 1 and 2 but the
            // new profile holds only 1, the values of 1 are copied and 2 is dropped.
            foreach (var condition in sourceDegradationProfile.Conditions)
            {
                foreach (var cloneCondition in degradation.Conditions.Where(cloneCondition => condition.Hierarchy == cloneCondition.Hierarchy))
                {
                    cloneCondition.RULPercentage = condition.RULPercentage;
                    cloneCondition.ServicePotentialPercentage = condition.ServicePotentialPercentage;
                    cloneCondition.NativeRating = condition.NativeRating;
                }
            }
            return degradation;
        }

        /// <summary>
        /// Explicit interface implementation that exposes the base deletion flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }

        /// <summary>
        /// Per-variation record that ties one ServiceModel to one life-cycle variation and carries
        /// its Variance.
        /// </summary>
        [MapInheritance(MapInheritanceType.ParentTable)]
        public class ServiceVariation : LorlenoPersistentObject, IServiceVariation
        {
            [Persistent("Parent"), Association]
            private ServiceModel parent;
            [PersistentAlias("parent")]
            public IServiceModel Parent { get { return parent; } }

            [Persistent("Variation")]
            private Core.LifeCycleVariation variation;
            [PersistentAlias("variation")]
            public CoreInterface.IVariation Variation { get { return variation; } }

            private double variance;
            /// <summary>
            /// The lower bound is -1 inclusive and the upper bound is ignored, so -1 and 3 pass
            /// while -1.2 fails.
            /// </summary>
            [RangeValidator(-1d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Variance")]
            public double Variance
            {
                get { return variance; }
                set { SetPropertyValue("Variance", ref variance, value); }
            }

            #region Constructors

            public ServiceVariation(UnitOfWork session, CoreInterface.IVariation variation, IServiceModel parent)
                : base(session)
            {
                // Only parent is checked; a null variation is cast and stored as null.
                if (parent == null)
                {
                    throw new ArgumentNullException("parent");
                }

                // The fields are written through SetPropertyValue because Parent and Variation
                // have no setters; the casts require a ServiceModel and a Core.LifeCycleVariation.
                SetPropertyValue("parent", ref this.parent, (ServiceModel) parent);
                SetPropertyValue("variation", ref this.variation, (Core.LifeCycleVariation)variation);
                
                // Starts at 0, which lies inside the allowed range.
                Variance = 0;
            }

            protected ServiceVariation(UnitOfWork session)
                : base(session)
            {}

            #endregion

            bool ILorlenoPersistentObject.IsDeleted
            {
                get { return base.IsDeleted; }
            }
        }
    }
}
