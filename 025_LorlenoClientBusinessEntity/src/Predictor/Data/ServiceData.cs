/*
 * A persisted service settings entity that owns four aggregated Mapping objects: the main mapping
 * plus rating-date, UL and degradation-pattern mappings. It keeps each mapping's display name in
 * step with its identity's short description. The public constructor builds all four mappings in
 * setup and then subscribes to the identity's ShortDescriptionChanged event. The loading
 * constructor does nothing; OnLoaded redoes only the subscription, because the mappings come back
 * from storage. When the description changes, the handler copies the new text into the DisplayName
 * of every mapping.
 */
using System;
using System.ComponentModel;
using System.Linq;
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
	/// OwnTable stores the fields declared here in a separate table, joined to the table of the
	/// base ServiceSettings.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
    public class ServiceData : ServiceSettings, IServiceData
    {
        /// <summary>
        /// mapping
        /// </summary>
        [Persistent("Mapping"), Aggregated]
        protected Mapping mapping;
        /// <summary>
        /// mapping
        /// </summary>
        [Persistent("RatingDateMapping"), Aggregated]
        protected Mapping ratingDateMapping;
        /// <summary>
        /// mapping
        /// </summary>
        [Persistent("ULMapping"), Aggregated]
        protected Mapping ulMapping;
        /// <summary>
        /// mapping
        /// </summary>
        [Persistent("DegradationPatternMapping"), Aggregated]
        protected Mapping degradationPatternMapping;
	
        /// <summary>
        /// Exposes the base TemplateComponent as IData. The cast throws InvalidCastException if
        /// that component does not implement IData.
        /// </summary>
        public IData Parent
        {
        	get { return (IData)TemplateComponent; }
        }

		/// <summary>
		/// PersistentAlias lets criteria written against Mapping resolve to the stored mapping
		/// field. The three properties below follow the same pattern.
		/// </summary>
		[PersistentAlias("mapping"), LorlenoObjectValidator]
        public IMapping Mapping
        {
            get { return mapping; }
        }
		[PersistentAlias("ratingDateMapping"), LorlenoObjectValidator]
        public IMapping RatingDateMapping
        {
            get { return ratingDateMapping; }
        }
		[PersistentAlias("ulMapping"), LorlenoObjectValidator]
        public IMapping ULMapping
        {
            get { return ulMapping; }
        }
		[PersistentAlias("degradationPatternMapping"), LorlenoObjectValidator]
        public IMapping DegradationPatternMapping
        {
            get { return degradationPatternMapping; }
        }

        public ServiceData(UnitOfWork session, IServiceIdentity identity, IData data)
            : base(session, (IServiceIdentity)identity, (ITemplateComponent)data)
        {
            // Only newly created objects build their mappings here. Loaded objects already have
            // theirs in storage, and running setup on them would replace those with new mappings.
            setup();
            requiredInit();
        }

        protected ServiceData(UnitOfWork session) : base(session)
        {
            /* This constructor is used when the object is loaded from a persistent storage.
             * Do not place any code here or place it only when required for availability of one of the public constructors.
             * Other instance initializations can be done in the overriden OnLoaded method, which is called automatically just after the object is initialized,
             * but not each time the object is accessed. See http://documentation.devexpress.com/#Xaf/CustomDocument2584 for details. 
             */
        }

        protected void setup()
        {
            // SetPropertyValue marks each change so the unit of work saves the new mapping.
            // Aggregated means the mappings are deleted along with this object.
            SetPropertyValue("mapping", ref mapping, (Mapping)new ServiceMapping(UnitOfWork, (IServiceData)this));
            SetPropertyValue("ratingDateMapping", ref ratingDateMapping, (Mapping)new ServiceRatingDateMapping(UnitOfWork, (IServiceData)this));
            SetPropertyValue("ulMapping", ref ulMapping, (Mapping)new ServiceULMapping(UnitOfWork, (IServiceData)this));
            SetPropertyValue("degradationPatternMapping", ref degradationPatternMapping, (Mapping)new ServiceDegradationPatternMapping(UnitOfWork, (IServiceData)this));

        }

        protected void requiredInit()
        {
            // Each call adds one more handler. The public constructor and OnLoaded are the two
            // callers, and calling this twice on the same object would run the handler twice for
            // every change.
            Identity.ShortDescriptionChanged += new EventHandler<SimplePropertyChangedEventArgs<string>>(identity_ShortDescriptionChanged);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // A deleted object gets no subscription, so later description changes leave its
            // mappings untouched.
            if(IsDeleted) { return; }
            requiredInit();
        }
        
        protected void identity_ShortDescriptionChanged(object sender, SimplePropertyChangedEventArgs<string> e)
        {
            // The same new short description becomes the display name of all four mappings.
            // Mapping is read through its property and the other three through their fields, and
            // both give the same objects.
            Mapping.DisplayName = e.NewValue;
            ratingDateMapping.DisplayName = e.NewValue;
            ulMapping.DisplayName = e.NewValue;
            degradationPatternMapping.DisplayName = e.NewValue;
        }
			
		#region Xpo

		/// <summary>
		/// Explicit interface member that reports XPO's IsDeleted flag.
		/// </summary>
		bool ILorlenoPersistentObject.IsDeleted
		{ 
			get { return base.IsDeleted; }
		}
		#endregion
	}
}
