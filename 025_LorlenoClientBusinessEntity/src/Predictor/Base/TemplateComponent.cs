/*
 * Abstract base for parts of a template that keep one settings object for each identity the
 * template defines. It owns aggregated collections of service, type, parameter and treatment
 * settings and of simulations, and exposes each only as an enumerable; the four settings
 * collections are also validated element by element. createAllSettings walks the parent template's
 * four identity lists and hands each identity to createSettings, which picks one of four abstract
 * factories by the identity's interface; the ISettingsContainer hook does the same for a single
 * new identity, in that identity's unit of work. Subclasses choose the concrete settings classes
 * by implementing the factories. Short and long descriptions are trimmed on every set, and
 * ShortDescription must be non-empty in the "ShortDescription" rule set. createAllSettings reads
 * ParentTemplate, so it needs an object built with the full constructor or loaded with its
 * template.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using Lorleno.Common.CException;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;

namespace Lorleno.Client.BusinessEntity.Predictor.Base
{
    /// <summary>
    /// ParentTable mapping stores every subclass in this base class's table.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class TemplateComponent : LorlenoPersistentObject, ITemplateComponent
    {
        #region fields

        /// <summary>
        /// Set only by the full constructor, otherwise loaded from the "ParentTemplate" column.
        /// </summary>
        [Association, Persistent("ParentTemplate")]
        private Predictor.Core.Template parentTemplate;

        /// <summary>
        /// Backing fields for the description properties, written only through SetPropertyValue so
        /// that changes are tracked.
        /// </summary>
        private string shortDescription;
        private string longDescription;

        #endregion

        #region properties

        [PersistentAlias("parentTemplate")]
        public ITemplate ParentTemplate
        {
            get { return parentTemplate; }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IServiceSettings> ServiceSettings
        {
            get { return serviceSettings; }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITypeSettings> TypeSettings
        {
            get { return typeSettings; }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IParameterSettings> ParameterSettings
        {
            get { return parameterSettings; }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentSettings> TreatmentSettings
        {
            get { return treatmentSettings; }
        }

        /// <summary>
        /// Unlike the four settings collections, simulations carry no collection validator, so
        /// their contents are not validated through this component.
        /// </summary>
        public IEnumerable<ISimulation> Simulations
        {
            get { return simulations; }
        }

        /// <summary>
        /// At least one character is required and no upper bound is set; because the setter trims,
        /// "   " becomes "" and fails this check.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "ShortDescription")]
        [Size(SizeAttribute.Unlimited)]
        public string ShortDescription
        {
            get { return shortDescription; }
            // Trimming turns "  Pump A " into "Pump A"; null stays null instead of becoming an
            // empty string.
            set { SetPropertyValue("ShortDescription", ref shortDescription, value == null ? null : value.Trim()); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string LongDescription
        {
            get { return longDescription; }
            set { SetPropertyValue("LongDescription", ref longDescription, value == null ? null : value.Trim()); }
        }

        #endregion

        #region constructor

        protected TemplateComponent(DevExpress.Xpo.UnitOfWork session, ITemplate parentTemplate)
            : base(session)
        {
            // A null template is rejected before the cast; a template of another ITemplate class
            // would throw InvalidCastException on the cast.
            if (parentTemplate == null) throw new ArgumentNullException("parentTemplate");
            SetPropertyValue("parentTemplate", ref this.parentTemplate, (Predictor.Core.Template)parentTemplate);
        }

        /// <summary>
        /// ParentTemplate stays unset here until the persistence layer fills it from the stored
        /// row.
        /// </summary>
        protected TemplateComponent(DevExpress.Xpo.UnitOfWork session)
            : base(session)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Identities are handled in a fixed order (type, service, treatment, parameter), all in
        /// this component's own UnitOfWork. Nothing here checks for settings already present.
        /// </summary>
        protected void createAllSettings()
        {
            foreach (var typeIdentity in ParentTemplate.TypeIdentities)
            {
                createSettings(UnitOfWork, typeIdentity);
            }

            foreach (var serviceIdentity in ParentTemplate.ServiceIdentities)
            {
                createSettings(UnitOfWork, serviceIdentity);
            }

            foreach (var treatmentIdentity in ParentTemplate.TreatmentIdentities)
            {
                createSettings(UnitOfWork, treatmentIdentity);
            }

            foreach (var parameterIdentity in ParentTemplate.ParameterIdentities)
            {
                createSettings(UnitOfWork, parameterIdentity);
            }
        }

        /// <summary>
        /// Aggregated settings belong to this component and are deleted with it; the typed
        /// Association pairs this collection with the templateComponent field of the
        /// ServiceSettings class.
        /// </summary>
        [Association(typeof(Predictor.Base.Settings.ServiceSettings)), Aggregated]
        protected XPCollection<IServiceSettings> serviceSettings
        {
            get { return GetCollection<IServiceSettings>("serviceSettings"); }
        }

        [Association(typeof(Predictor.Base.Settings.TypeSettings)), Aggregated]
        protected XPCollection<ITypeSettings> typeSettings
        {
            get { return GetCollection<ITypeSettings>("typeSettings"); }
        }

        [Association(typeof(Predictor.Base.Settings.ParameterSettings)), Aggregated]
        protected XPCollection<IParameterSettings> parameterSettings
        {
            get { return GetCollection<IParameterSettings>("parameterSettings"); }
        }

        [Association(typeof(Predictor.Base.Settings.TreatmentSettings)), Aggregated]
        protected XPCollection<ITreatmentSettings> treatmentSettings
        {
            get { return GetCollection<ITreatmentSettings>("treatmentSettings"); }
        }

        /// <summary>
        /// Simulations are aggregated as well, so they belong to this component.
        /// </summary>
        [Association(typeof(Core.Simulation)), Aggregated]
        protected XPCollection<ISimulation> simulations
        {
            get { return GetCollection<ISimulation>("simulations"); }
        }

        /// <summary>
        /// The identity is cast to LorlenoPersistentObject to take its UnitOfWork, so the new
        /// settings join the identity's session; an identity of another class throws
        /// InvalidCastException. The single result is returned in a one-element array.
        /// </summary>
        ISettings[] ISettingsContainer.IdentitiedCreated(IIdentity identity)
        {
            return new ISettings[] { createSettings(((LorlenoPersistentObject)identity).UnitOfWork, identity) };
        }

        protected ISettings createSettings(UnitOfWork uow, IIdentity identity)
        {
            ISettings settings = null;

            // The checks run in this order, so an identity implementing both ITypeIdentity and
            // IServiceIdentity would get type settings.
            if (identity is ITypeIdentity)
            {
                settings = createTypeSettings(uow, (ITypeIdentity)identity);
            }
            else if (identity is IServiceIdentity)
            {
                settings = createServiceSettings(uow, (IServiceIdentity)identity);
            }
            else if (identity is ITreatmentIdentity)
            {
                settings = createTreatmentSettings(uow, (ITreatmentIdentity)identity);
            }
            else if (identity is IParameterIdentity)
            {
                settings = createParameterSettings(uow, (IParameterIdentity)identity);
            }
            else
            {
                // An identity matching none of the four interfaces raises CNoMatchException with
                // "IdentityType" and creates nothing.
                throw new CNoMatchException("IdentityType");
            }

            return settings;
        }

        /// <summary>
        /// Each subclass supplies these factories to decide which concrete settings class it builds
        /// for each kind of identity.
        /// </summary>
        protected abstract ITreatmentSettings createTreatmentSettings(DevExpress.Xpo.UnitOfWork session, ITreatmentIdentity identity);
        protected abstract ITypeSettings createTypeSettings(DevExpress.Xpo.UnitOfWork session, ITypeIdentity identity);
        protected abstract IServiceSettings createServiceSettings(DevExpress.Xpo.UnitOfWork session, IServiceIdentity identity);
        protected abstract IParameterSettings createParameterSettings(DevExpress.Xpo.UnitOfWork session, IParameterIdentity identity);

        #endregion



        #region ILorlenoPersistantObject Members

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
