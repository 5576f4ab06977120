/*
 * Abstract base for settings that link a parameter identity to the template component holding
 * them, stored in the shared settings table. The full constructor hands the identity to Settings
 * and records the component, rejecting a null one; the session-only constructor is for the
 * persistence layer when it loads existing rows. Identity is shown again with the narrower
 * parameter-identity type by casting the base value, and TemplateComponent can only be read, being
 * set once at construction.
 */
using System;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Settings
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class ParameterSettings : Settings, IParameterSettings
    {
        #region fields

        /// <summary>
        /// Reference side of the association with the owning component, stored in the
        /// "TemplateComponent" column.
        /// </summary>
        [Association, Persistent("TemplateComponent")]
        private TemplateComponent templateComponent;

        #endregion

        #region constructor

        protected ParameterSettings(DevExpress.Xpo.UnitOfWork session)
            : base(session)
        {
        }

        protected ParameterSettings(DevExpress.Xpo.UnitOfWork session, IParameterIdentity identity, ITemplateComponent templateComponent)
            : base(session, identity)
        {
            // The null check comes before the cast, so a missing component raises
            // ArgumentNullException; a component that is not a TemplateComponent fails the cast
            // with InvalidCastException.
            if (templateComponent == null) throw new ArgumentNullException("templateComponent");
            SetPropertyValue("templateComponent", ref this.templateComponent, (TemplateComponent)templateComponent);
        }

        #endregion

        #region properties

        public new IParameterIdentity Identity
        {
            // The cast matches what the full constructor accepted, which took only an
            // IParameterIdentity.
            get { return (IParameterIdentity)base.Identity; }
        }

        [PersistentAlias("templateComponent")]
        public ITemplateComponent TemplateComponent
        {
            get { return templateComponent; }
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
