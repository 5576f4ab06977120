/*
 * A sealed identity for services. Its public constructor sets Weight to 100 and creates settings
 * for the template components. It then creates settings for every treatment setting and treatment
 * situation of each template model. Finally, it adds a cost variation for this identity to every
 * treatment strategy of each template strategy. Labels are stored as one semicolon-joined string.
 * Self-validation requires the short description to be unique, ignoring case, across the
 * template's other service identities and all of its type identities. The class also owns
 * optimisation pre-service presets and post-treatment service effects.
 */
using System;
using System.Text;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Identities
{
    [MapInheritance(MapInheritanceType.ParentTable), HasSelfValidation]
    public sealed class ServiceIdentity : Identity, IServiceIdentity
    {
        /// <summary>
        /// A label that itself contains ';' is split into several labels when read back; for
        /// example, ["a;b","c"] is stored as "a;b;c" and read as three labels.
        /// </summary>
        private const char SEPARATOR = ';';

        [Persistent("Labels"), Size(-1)]
        private string labels;

        /// <summary>
        /// At this stage redudant in this context.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, Ruleset = "Weight", MessageTemplate = "Value must be between {3} and {5}")]
        public int Weight
        {
            // Weight has no backing field; XPO stores it by property name. The validator accepts 1
            // to 100 inclusive under the "Weight" ruleset.
            get { return GetPropertyValue<int>("Weight"); }
            set { SetPropertyValue("Weight", value); }
        }

        public ServiceIdentity(UnitOfWork session, Int32 hierarchy, ITemplate template)
            : base(session, hierarchy, template)
        {
            // Weight is set to 100, the top of its valid range, before any settings are created.
            Weight = 100;
            AfterCreate();
            foreach (var model in Template.Models)
            {
                // Each treatment setting of the model, and then each of its situations, creates
                // settings for this identity.
                foreach (var ts in (model as Core.Model).TreatmentSettings)
                {
                    createSettings(ts);
                    foreach (TreatmentSituation sit in ts.TreatmentSituations)
                    {
                        createSettings(sit);
                    }
                }
            }
            // Every treatment strategy in every template strategy receives a cost variation for
            // this new service.
            foreach (var strategy in this.Template.Strategies)
            {
                foreach (var treatmentStrategy in strategy.TreatmentSettings)
                    ((TreatmentStrategy) treatmentStrategy).AddTreatmentCosVariation(this);
            }
        }


        /// <summary>
        /// Required by XPO.
        /// </summary>
        private ServiceIdentity(UnitOfWork session) : base(session)
        {
        }

        [PersistentAlias("labels")]
        public string[] Labels
        {
            // A null or empty stored value reads as an empty array; for example, "a;b" reads as
            // ["a","b"].
            get { return !string.IsNullOrEmpty(labels) ? labels.Split(SEPARATOR) : new string[] {}; }
            set
            {
                var sb = new StringBuilder();
                string val = null;
                // The flag is false until the first label is appended, so a separator goes before
                // every label except the first: ["a","b","c"] becomes "a;b;c".
                bool first = false;
                // A null or empty array stores null rather than "". A single empty label [""] is
                // stored as "" and therefore reads back as no labels.
                if (value != null && value.Length > 0)
                {
                    foreach (var s in value)
                    {
                        if (first) sb.Append(SEPARATOR);
                        first = true;
                        sb.Append(s);
                    }
                    val = sb.ToString();
                }

                SetPropertyValue("Labels", ref labels, val);
            }
        }

        [SelfValidation(Ruleset = "ShortDescription")]
        private void CheckShortDescription(ValidationResults results)
        {
          // Empty descriptions are skipped here; the length validator in the same ruleset reports
          // those.
          if (!string.IsNullOrEmpty(ShortDescription))
            {
                // The Oid check stops this identity matching itself among service identities. Type
                // identities are compared with no such exclusion.
                if (Template.ServiceIdentities.Any
                    (o => (!string.IsNullOrEmpty(o.ShortDescription) && o.ShortDescription.ToLowerInvariant() == ShortDescription.ToLowerInvariant() && o.Oid != Oid))
                    || Template.TypeIdentities.Any (o => (!string.IsNullOrEmpty(o.ShortDescription) && o.ShortDescription.ToLowerInvariant() == ShortDescription.ToLowerInvariant())))
                {
                    // The failure is attached to this object under the key "ShortDescription".
                    results.AddResult(
                        new ValidationResult("Service Name must be unique among Services and Treatment Filters.", this,
                                             "ShortDescription", string.Empty, null));
                }
            }
        }

        /// <summary>
        /// Aggregated makes XPO delete these presets together with the service identity.
        /// </summary>
        [Association(typeof(OptimisationPreServicePreset)),Aggregated]
        private XPCollection<IOptimisationPreServicePreset> optimisationpreservicepresets
        {
            get { return GetCollection<IOptimisationPreServicePreset>("optimisationpreservicepresets"); }
        }

        public IEnumerable<IOptimisationPreServicePreset> OptimisationPreServicePresets
        {
            get { return optimisationpreservicepresets; }
        }

        [Association(typeof(PostTreatmentServiceEffects)), Aggregated]
        private XPCollection<IPostTreatmentServiceEffects> postServiceEffects
        {
            get { return GetCollection<IPostTreatmentServiceEffects>("postServiceEffects"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IPostTreatmentServiceEffects> PostServiceEffects
        {
            get { return postServiceEffects; }
        }

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
    }
}
