/*
 * Abstract base for predictor identities, each tied to one template, with trimmed descriptions and
 * an owned collection of settings. A subclass's public constructor calls AfterCreate, which passes
 * this identity to every template component so that each component creates its settings. When
 * ShortDescription changes outside XPO loading, the settings collection is loaded and then
 * ShortDescriptionChanged is raised with the old and new values. Deleting also loads the settings
 * first, before the base delete logic runs.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Base.Identities
{
    /// <summary>
    /// A base class of identities used in the prediction.  
    /// These may be treatment identities or service identities.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class Identity : HierarchyObject, IIdentity
    {

        /// <summary>
        /// Requirement - Template must be private, as the property templates defines the public interface. 
        /// XPO requires the setter.
        /// </summary>
        [Persistent("Template"), Association]
        private Core.Template template;

        private string shortDescription;

        private string longDescription;

        /// <summary>
        /// Aggregated makes XPO delete these settings together with the identity. The collection is
        /// protected so subclasses and the load helper can reach it.
        /// </summary>
        [Association(typeof (Settings.Settings)), Aggregated]
        protected XPCollection<ISettings> settings
        {
            get { return GetCollection<ISettings>("settings"); }
        }

        [PersistentAlias("template")]
        public ITemplate Template
        {
            get { return template; }
        }

        
        /// <summary>
        /// The hierarchy value is passed on to HierarchyObject.
        /// </summary>
        protected Identity(UnitOfWork session, Int32 hierarchy, ITemplate template) : base(session, hierarchy)
        {
            if (template == null) throw new ArgumentNullException("template");
            // The cast requires a Core.Template; other ITemplate implementations throw
            // InvalidCastException.
            SetPropertyValue("template", ref this.template, (Core.Template)template);
        }

        // Need this for XPO material.
        protected Identity(UnitOfWork session) : base(session)
        {
        }
        
        /// <summary>
        /// No base constructor calls this. Subclass public constructors call it after the template
        /// is set, because on the XPO loading constructor template is null and this loop would
        /// throw.
        /// </summary>
        protected virtual void AfterCreate()
        {
            foreach (var component in template.Components)
            {
                createSettings(component);
            }
        }

        [SizeAttribute(-1), StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, Ruleset = "ShortDescription", MessageTemplate = "Can not be empty")]        
        public string ShortDescription
        {
            get { return shortDescription; }
            set
            {
                string trimmedValue = value == null ? null : value.Trim();
                // The old value is captured before SetPropertyValue overwrites the field, so it
                // can be passed to the event.
                var prev = shortDescription;
                var changedPropertyValue = SetPropertyValue("ShortDescription", ref shortDescription, trimmedValue);
                // IsLoading stops the event firing while XPO fills in stored values. The call
                // returns false when the trimmed value equals the stored one; for example, setting
                // " Road " over a stored "Road" raises nothing.
                if (!IsLoading && changedPropertyValue) OnShortDescriptionChanged(prev);
            }
        }

        protected void OnShortDescriptionChanged(String prev) {

            // The args are built from the new, already-trimmed ShortDescription.
            var args = new SimplePropertyChangedEventArgs<string>(prev, ShortDescription);
            
            // Handlers run only after the settings collection is loaded.
            loadAllSettingsIfHavent();
            
            // With no subscribers, no event is raised.
            if (ShortDescriptionChanged!=null)ShortDescriptionChanged(this, args);
        }

        public event System.EventHandler<SimplePropertyChangedEventArgs<String>> ShortDescriptionChanged;


        [SizeAttribute(-1)]
        public string LongDescription
        {
            get { return longDescription; }
            set
            {
                string trimmedValue = value == null ? null : value.Trim();
                SetPropertyValue("LongDescription", ref longDescription, trimmedValue);
            }
        }

        protected override void OnDeleting()
        {
            // hack for settings not beeing loaded when deleting
            // it's not touching database and loaded status is entity level too
            loadAllSettingsIfHavent();
            
            base.OnDeleting();
        }

        protected void createSettings(ISettingsContainer settingsContainer)
        {
            // Each component decides what settings it creates for this identity.
            settingsContainer.IdentitiedCreated(this);
        }

        protected void loadAllSettingsIfHavent()
        {
            // The IsLoaded check means repeated calls load from the session only once.
            if (!settings.IsLoaded) settings.Load();
        }

        #region ILorlenoPersistentObject Members
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
        #endregion
    }
}
