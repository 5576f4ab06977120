using System;
using DevExpress.Xpo;

using Lorleno.Common.Toolkit.Validation;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;


namespace Lorleno.Client.BusinessEntity.Predictor.Data
{

	/// <summary>
	/// Links an imported data column to a type through an aggregated mapping that it owns.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
    public class TypeData : TypeSettings, ITypeData
    {
        /// <summary>
        /// mapping
        /// </summary>
        [Persistent("Mapping"), Aggregated]
        protected Mapping mapping;
	
        public IData Parent
        {
        	get { return (IData)TemplateComponent; }
        }

		[PersistentAlias("mapping"), LorlenoObjectValidator]
        public IMapping Mapping
        {
            get { return mapping; }
        }

        /// <summary>
        /// Creates the mapping and subscribes to identity renames; only new objects pass through
        /// here.
        /// </summary>
        public TypeData(UnitOfWork session, ITypeIdentity identity, IData data)
            : base(session, (ITypeIdentity)identity, (ITemplateComponent)data)
        {
            setup();
            requiredInit();
        }

        protected TypeData(UnitOfWork session) : base(session)
        {
            /* This constructor is used when the object is loaded from a persistent storage.
             * Do not place any code here or place it only when required for availability of one of the public constructors.
             * Other instance initializations can be done in the overriden OnLoaded method, which is called automatically just after the object is initialized,
             * but not each time the object is accessed. See http://documentation.devexpress.com/#Xaf/CustomDocument2584 for details. 
             */
        }

        protected void setup()
        {
            // Assigned through SetPropertyValue so the new mapping is tracked as a change in the
            // unit of work.
            SetPropertyValue("mapping", ref mapping, (Mapping)new TypeMapping(UnitOfWork, (ITypeData)this));
        }

        protected void requiredInit()
        {
            Identity.ShortDescriptionChanged += new EventHandler<SimplePropertyChangedEventArgs<string>>(identity_ShortDescriptionChanged);
        }

        /// <summary>
        /// Loaded objects already have a persisted mapping, so only the rename subscription is
        /// restored, and deleted objects are skipped.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            if(IsDeleted) { return; }
            requiredInit();
        }
        
        /// <summary>
        /// Keeps the mapping's display name equal to the identity's short description.
        /// </summary>
        protected void identity_ShortDescriptionChanged(object sender, SimplePropertyChangedEventArgs<string> e)
        {
            Mapping.DisplayName = e.NewValue;
        }
			
		#region Xpo

		bool ILorlenoPersistentObject.IsDeleted
		{ 
			get { return base.IsDeleted; }
		}
		#endregion
	}
}
