/*
 * A type identity of a template, shown to users as a treatment filter and persisted in its base
 * identity's table. On creation it runs AfterCreate and then passes each treatment situation under
 * each treatment model of each model to createSettings, one level deeper than ParameterIdentity
 * goes. Labels are kept as a single semicolon-joined string in an unlimited-size column and are
 * exposed as an array that is split again on every read. The identity owns an aggregated
 * collection of post-treatment filter effects, which is exposed as a read-only enumerable and
 * validated element by element. A self-validation in the "ShortDescription" rule set rejects a
 * name that matches another type identity or any service identity of the same template, ignoring
 * case.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using Lorleno.Common;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Text;
using Lorleno.Client.BusinessEntity.Predictor.Base;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Identities
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation()]
    public sealed class TypeIdentity : Identity, ITypeIdentity
    {
        #region fields

        /// <summary>
        /// Holds the joined label text for Labels, or null when no labels are set; unlimited size
        /// means many labels are not cut to a default column length.
        /// </summary>
        [Persistent("Labels"), Size(SizeAttribute.Unlimited)]
        private string labels;

        #endregion

        #region constructors

        public TypeIdentity(DevExpress.Xpo.UnitOfWork session, int hierarchy, ITemplate template)
            : base(session, hierarchy, template)
        {
            base.AfterCreate();

            foreach (Core.Model model in Template.Models)
            {
                foreach (TreatmentModel treatmentSetting in model.TreatmentSettings)
                {
                    // This loop is three levels deep: 2 models with 2 treatment models each,
                    // holding 3 situations each, give 12 calls to createSettings.
                    foreach (TreatmentSituation treatmentSituation in treatmentSetting.TreatmentSituations)
                    {
                        createSettings(treatmentSituation);
                    }
                }
            }
        }

        /// <summary> Constructor used for xpo abstraction, do not use! </summary>
        private TypeIdentity(DevExpress.Xpo.UnitOfWork session)
            : base(session)
        {

        }

        #endregion

        #region properties

        [PersistentAlias("labels")]
        public string[] Labels
        {
            get
            {
                // "a;b" reads back as ["a","b"]; a label that itself contained ';' comes back
                // split in two.
                if (!string.IsNullOrEmpty(labels))
                {
                    return labels.Split(';');
                }
                // A null or empty stored value gives a new empty array, so callers never receive
                // null.
                return new string[0];
            }
            set
            {
                // The labels are joined with ';', and addSep skips the separator before the first
                // one, so ["x","y","z"] becomes "x;y;z".
                StringBuilder sb = new StringBuilder();
                string instring = null;
                bool addSep = false;
                // A null or empty array stores null, which the getter reads back as an empty
                // array; [""] stores "", which also reads back empty.
                if (value != null && value.Length > 0)
                {
                    foreach (string label in value)
                    {
                        if (addSep) sb.Append(';');
                        addSep = true;
                        sb.Append(label);
                    }
                    instring = sb.ToString();
                }
                // Writes through the "Labels" property name so the persistence layer records the
                // change.
                SetPropertyValue("Labels", ref labels, instring);
            }
        }

        /// <summary>
        /// Aggregated makes these effects owned by this identity, so they are deleted along with
        /// it.
        /// </summary>
        [Association(typeof(PostTreatmentFilterEffects)), Aggregated]
        private XPCollection<IPostTreatmentFilterEffects> postEffects
        {
            get { return GetCollection<IPostTreatmentFilterEffects>("postEffects"); }
        }

        /// <summary>
        /// Callers get the collection only as an enumerable, and the validator attribute runs
        /// validation on each effect in it.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IPostTreatmentFilterEffects> PostEffects
        {
            get { return postEffects; }
        }

        #endregion

        #region Validations in CRuleSet.ShortDescription

        [SelfValidation(Ruleset = "ShortDescription")]
        private void CheckShortDescription(ValidationResults results)
        {
            // NOTE: No identitity may exist in both a service and a filter. this implies each identity must
            // have a unique ShortDescription in each Template

            if (!string.IsNullOrEmpty(ShortDescription))
            {
                // Both sides are lowered with the invariant culture, so "Filter A" clashes with a
                // service named "filter a". The Oid test excludes this object from the type
                // identities; service identities are compared without it.
                if (Template.TypeIdentities.Any(o => !string.IsNullOrEmpty(o.ShortDescription) && o.ShortDescription.ToLowerInvariant() == ShortDescription.ToLowerInvariant() && o.Oid != Oid) ||
                    Template.ServiceIdentities.Any(o => !string.IsNullOrEmpty(o.ShortDescription) && o.ShortDescription.ToLowerInvariant() == ShortDescription.ToLowerInvariant()))
                {
                    results.AddResult(
                        new ValidationResult(
                            "Treatment Filter Name must be unique among Treatment Filters and Services.", this, "ShortDescription", string.Empty, null));
                }
            }
        }

        #endregion

        #region ILorlenoPersistantObject Members

        /// <summary>
        /// The explicit interface member returns the inherited IsDeleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
