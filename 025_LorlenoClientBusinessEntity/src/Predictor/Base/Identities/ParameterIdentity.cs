/*
 * A parameter identity of a template, persisted in the table of its base identity class. On
 * creation it runs the base AfterCreate step and then passes each treatment model of each model in
 * the template to createSettings. A self-validation in the "ShortDescription" rule set reports an
 * error when another parameter identity of the same template already has an equal short
 * description. Group, Name and Unit are string properties kept in the persistence layer's property
 * store by name, with no backing fields.
 */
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
using Lorleno.Client.BusinessEntity.Predictor.Base;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Identities
{
    /// <summary>
    /// ParentTable mapping keeps these rows in the base class's table, and HasSelfValidation lets
    /// the validation block find the method marked SelfValidation below.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation()]
    public sealed class ParameterIdentity : Identity, IParameterIdentity
    {
        #region constructor

        public ParameterIdentity(DevExpress.Xpo.UnitOfWork session, int hierarchy, ITemplate template)
            : base(session, hierarchy, template)
        {
            // The base AfterCreate step runs before any settings are requested for the template's
            // treatment models.
            base.AfterCreate();

            // The loop is nested two deep, so with two models holding 3 and 2 treatment models,
            // createSettings is called five times.
            foreach (Core.Model model in Template.Models)
            {
                foreach (TreatmentModel treatmentSetting in model.TreatmentSettings)
                {
                    createSettings(treatmentSetting);
                }
            }
        }

        /// <summary> Constructor used for xpo abstraction, do not use! </summary>
        private ParameterIdentity(DevExpress.Xpo.UnitOfWork session)
            : base(session)
        {

        }

        #endregion

        #region Validations in CRuleSet.ShortDescription

        [SelfValidation(Ruleset = "ShortDescription")]
        private void CheckShortDescription(ValidationResults results)
        {
            // The comparison is exact and case-sensitive, and the Oid test keeps this object from
            // matching itself; two identities that both have a null short description also count
            // as equal here.
            if (Template.ParameterIdentities.Any(o => o.ShortDescription == ShortDescription && o.Oid != Oid))
            {
                results.AddResult(
                    new ValidationResult(
                        "Service Name must be unique among Services and Treatment Filters.", this, "ShortDescription", string.Empty, null));
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Values are read and written by property name through the persistence base class rather
        /// than through a field.
        /// </summary>
        public string Group
        {
            get { return GetPropertyValue<string>("Group"); }
            set { SetPropertyValue("Group", value); }
        }

        public string Name
        {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }

        /// <summary> The unit of the parameter </summary>
        public string Unit
        {
            get { return GetPropertyValue<string>("Unit"); }
            set { SetPropertyValue("Unit", value); }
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
