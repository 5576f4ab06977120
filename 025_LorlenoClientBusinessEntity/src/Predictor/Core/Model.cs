/*
 * Persists a predictor model as a template component with model-specific treatment and service
 * settings. The overridden factory methods supply TreatmentModel and ServiceModel objects and
 * return null for type and parameter identities. The public constructor builds all settings and
 * then sets the trigger option, while the session-only constructor leaves both untouched.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Base;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using Lorleno.Common;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    /// <summary>
    /// XPO stores this class's fields in the table of its base class.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class Model : TemplateComponent, IModel
    {
        private TriggerOption _triggerOption;


        /// <summary>
        /// Cast is lazy, so an element that does not implement ITreatmentModel only throws once
        /// enumeration reaches it.
        /// </summary>
        public new IEnumerable<ITreatmentModel> TreatmentSettings => base.TreatmentSettings.Cast<ITreatmentModel>();
        public new IEnumerable<IServiceModel> ServiceSettings => base.ServiceSettings.Cast<IServiceModel>();
        public TriggerOption TriggerOption
        {
            get => _triggerOption;
            // SetPropertyValue stores the value and raises XPO's change notification.
            set => SetPropertyValue(nameof(TriggerOption), ref _triggerOption, value);
        }

        public new void LoadServiceSettingsIfHavent()
        {
            // Skips loading when the collection is already loaded.
            if (!serviceSettings.IsLoaded)
            {
                serviceSettings.Load();
            }
        }

        public Model(UnitOfWork session, ITemplate parentTemplate)
            : base(session, parentTemplate)
        {
            // Settings are created before TriggerOption is set, giving new models the Any default.
            createAllSettings();
            TriggerOption = TriggerOption.Any;
        }

        /// <summary>
        /// Used when loading existing objects, so neither settings nor TriggerOption are
        /// initialized here.
        /// </summary>
        protected Model(UnitOfWork session) : base(session) { }

        protected override ITreatmentSettings createTreatmentSettings(UnitOfWork session, ITreatmentIdentity identity)
        {
            return new TreatmentModel(session, identity, this);
        }

        protected override ITypeSettings createTypeSettings(UnitOfWork session, ITypeIdentity identity)
        {
            return null;
        }

        protected override IServiceSettings createServiceSettings(UnitOfWork session, IServiceIdentity identity)
        {
            return new ServiceModel(session, identity, this);
        }

        protected override IParameterSettings createParameterSettings(UnitOfWork session, IParameterIdentity identity)
        {
            return null;
        }

        /// <summary>
        /// Explicit interface member that forwards to the base IsDeleted.
        /// </summary>
        bool Interfaces.ILorlenoPersistentObject.IsDeleted => base.IsDeleted;

    }
}
