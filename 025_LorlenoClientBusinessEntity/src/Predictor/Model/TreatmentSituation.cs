/*
 * Represents one treatment situation under a TreatmentModel as a persisted object. It owns one
 * trigger-settings object for every service identity and every type identity on the template
 * reached through Parent.Parent.ParentTemplate. The public constructor validates and stores the
 * parent first, because building the trigger sets reads this.parent. When an identity is added
 * later, ISettingsContainer.IdentitiedCreated builds settings for that identity alone, sets all of
 * its triggers Active and, for service identities, widens the native range to span the degradation
 * profile. createSettings is the single place that creates settings and adds them to
 * serviceTriggers or typeTriggers.
 */
namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using Lorleno.Client.BusinessEntity.Base;
    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;
    using Lorleno.Client.BusinessEntity.Interfaces.Settings;
    using Lorleno.Client.BusinessEntity.Interfaces.Template;
    using Lorleno.Client.BusinessEntity.Predictor.Model.Triggers;
    using Lorleno.Common;
    using Lorleno.Common.Toolkit.Validation;

    using DevExpress.Xpo;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    #endregion
    /// <summary>
    /// ParentTable mapping stores this class's fields in its base class's table rather than a table
    /// of its own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class TreatmentSituation : LorlenoPersistentObject, ISettingsContainer, ITreatmentSituation
    {
        public TreatmentSituation(UnitOfWork session, TreatmentModel parent)
            : base(session)
        {
            // Checked before anything else because createServiceTriggers dereferences Parent
            // immediately after.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            SetPropertyValue("parent", ref this.parent, parent);

            // Only the public constructor builds trigger sets; the session-only constructor
            // creates none.
            createServiceTriggers();
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="TreatmentSituation"/> class from being created.
        /// </summary>
        /// <param name="session">The session.</param>
        protected TreatmentSituation(UnitOfWork session)
            : base(session)
        {
        }

        #region ITreatmentSituation Members

        private string description;

        [Persistent("Parent")]
        [Association]
        private TreatmentModel parent;

        /// <summary>
        /// Gets or sets the solution description.
        /// </summary>
        /// <value>The solution description.</value>
        /// <remarks></remarks>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "Description")]
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get => this.description;

            set
            {
                // Trimming means a value of only spaces becomes an empty string, which fails the
                // minimum length of 1 in the "Description" ruleset, while null is stored
                // unchanged.
                string val = value == null ? null : value.Trim();
                SetPropertyValue("Description", ref this.description, val);
            }
        }

        /// <summary>
        /// Aggregated makes the trigger sets owned parts of the situation, so XPO deletes them
        /// together with it.
        /// </summary>
        [Association(typeof(SituationServiceTriggers))]
        [Aggregated]
        private XPCollection<ISituationServiceTriggers> serviceTriggers => GetCollection<ISituationServiceTriggers>("serviceTriggers");

        [Association(typeof(SituationTypeTriggers))]
        [Aggregated]
        private XPCollection<ISituationTypeTriggers> typeTriggers => GetCollection<ISituationTypeTriggers>("typeTriggers");

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ISituationServiceTriggers> ServiceTriggers => this.serviceTriggers;

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ISituationTypeTriggers> TypeTriggers => this.typeTriggers;

        [PersistentAlias("parent")]
        public ITreatmentModel Parent => this.parent;

        #endregion
        #region Settings Memebers

        private void createServiceTriggers()
        {
            // Throws NullReferenceException if the model, its parent or the template is missing,
            // since none of them is checked.
            foreach (IServiceIdentity si in this.Parent.Parent.ParentTemplate.ServiceIdentities)
            {
                createSettings(this.UnitOfWork, si);
            }

            foreach (ITypeIdentity ti in this.Parent.Parent.ParentTemplate.TypeIdentities)
            {
                createSettings(this.UnitOfWork, ti);
            }
        }

        /// <summary>
        /// Uses the identity's own UnitOfWork, so the cast throws if the identity is not a
        /// LorlenoPersistentObject. A non-service, non-type identity throws ArgumentException from
        /// createSettings.
        /// </summary>
        ISettings[] ISettingsContainer.IdentitiedCreated(IIdentity identity)
        {
            var newSettings = new ISettings[1];
            newSettings[0] = createSettings(((LorlenoPersistentObject)identity).UnitOfWork, identity);

            if (newSettings[0] is IBaseTriggers)
            {
                var createdTriggers = (IBaseTriggers)newSettings[0];

                foreach (var t in createdTriggers.Triggers)
                {
                    // New triggers start Dormant; here every trigger of the set for a newly added
                    // identity is switched on.
                    t.Active = TriggerState.Active;
                }

                // Matches the model's service settings to the identity by Oid; type identities
                // find no match, and the result is null.
                var serviceModel = this.parent.Parent.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == identity.Oid);

                if (serviceModel != null && serviceModel.DegradationProfile != null && serviceModel.DegradationProfile.Conditions != null)
                {
                    if (createdTriggers.Triggers.All(t => t.Active == TriggerState.Active))
                    {
                        // Only SituationServiceTriggers get a range; type triggers keep only the
                        // activation above.
                        switch (createdTriggers)
                        {
                            case SituationServiceTriggers triggers:
                                // The range runs from the first condition's rating to the
                                // end-of-life condition's rating. First() throws
                                // InvalidOperationException if Conditions is empty.
                                triggers.NativeMin = serviceModel.DegradationProfile.Conditions.First().NativeRating;
                                triggers.NativeMax = serviceModel.DegradationProfile.EofCondition.NativeRating;

                                triggers.ScoreMin = 0d;
                                // The score range 0 to 6 covers the trigger values 0..6, leaving
                                // out -1.
                                triggers.ScoreMax = 6d;

                                triggers.ScoreMinAll = true;
                                triggers.ScoreMaxAll = true;

                                break;
                        }
                    }
                }
            }

            return newSettings;
        }

        /// <summary>
        /// Service identities get a SituationServiceTriggers whose constructor already adds eight
        /// triggers from -1 to 6. Type identities get a SituationTypeTriggers with no range, and
        /// any other identity throws.
        /// </summary>
        private ISettings createSettings(UnitOfWork uow, IIdentity identity)
        {
            ISettings newSettings = null;

            if (identity is IServiceIdentity)
            {
                var triggers = new SituationServiceTriggers(uow, (IServiceIdentity)identity, this);

                var serviceModel = this.parent.Parent.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == identity.Oid);

                if (serviceModel != null && serviceModel.DegradationProfile != null && serviceModel.DegradationProfile.Conditions != null)
                {
                    // Collapses the native range to one point. For example, a first rating of 9
                    // gives NativeMin = NativeMax = 9 with both scores -1, until IdentitiedCreated
                    // widens it.
                    double firstRating = serviceModel.DegradationProfile.Conditions.First().NativeRating;

                    triggers.NativeMax = firstRating;
                    triggers.NativeMin = firstRating;

                    triggers.ScoreMin = -1d;
                    triggers.ScoreMax = -1d;
                }

                // Adding to the association collection links the new settings to this situation so
                // they persist with it.
                this.serviceTriggers.Add(triggers);
                newSettings = triggers;
            }
            else if (identity is ITypeIdentity)
            {
                var triggers = new SituationTypeTriggers(uow, (ITypeIdentity)identity, this);

                this.typeTriggers.Add(triggers);
                newSettings = triggers;
            }
            else
            {
                throw new System.ArgumentException("Identity object is not a Service Identity.", "identity");
            }

            return newSettings;
        }

        #endregion

        #region BusinessEntity members

        /// <summary>
        /// Forwards to the XPO deleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted => this.IsDeleted;

        #endregion
    }
}
