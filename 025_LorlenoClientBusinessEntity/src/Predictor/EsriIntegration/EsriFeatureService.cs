/*
 * A persisted record of a feature service. It holds the service's name, description, URLs,
 * authentication flags, upload timeout, spatial reference ID and capabilities, plus the aggregated
 * collection of EsriFeatureLayer objects it includes. Layers are added and removed only through
 * AddLayer and RemoveLayer, and both raise EsriLayerCollectionChanged so listeners hear of the
 * change. A self-validation rule keeps Name unique by loading every EsriFeatureService through the
 * same unit of work and comparing names. URL lengths are checked by string-length validators, each
 * under its own ruleset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorleno.Common.Toolkit.Validation;

using Lorleno.Common.CException;

using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;

namespace Lorleno.Client.BusinessEntity.Predictor.EsriIntegration
{
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	public class EsriFeatureService : LorlenoPersistentObject, IEsriFeatureService
	{
		/// <summary>
		/// Refilled by EsriFeatureServices on every CheckName call. It holds the EsriFeatureService
		/// objects loaded through this object's unit of work, this one included.
		/// </summary>
		private XPCollection<EsriFeatureService> _allEsriFeatureServiceListForCheckingDuplicate;

		public EsriFeatureService(UnitOfWork session) : base(session)
		{
		}

		private void EsriFeatureServices()
		{
			// Returns without loading when the unit of work is disposed, so the collection keeps
			// whatever it held before.
			if(IsDisposed()) { return; }
			_allEsriFeatureServiceListForCheckingDuplicate = new XPCollection<EsriFeatureService>(UnitOfWork);
			// Reload runs the query now, so the duplicate check sees the data as it currently
			// stands.
			_allEsriFeatureServiceListForCheckingDuplicate.Reload();
		}

		private bool IsDisposed()
		{
			// Reading UnitOfWork is the probe: an ObjectDisposedException means disposed, and any
			// other exception still propagates to the caller.
			try
			{
				var unitOfWork = UnitOfWork;
				return false;
			}
			catch(ObjectDisposedException)
			{
				return true;
			}
		}

		/// <summary>
		/// Service Name
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				SetPropertyValue("Name", ref _name, value);
			}
		}

		private string _name;
		/// <summary>
		/// Service Description
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				SetPropertyValue("Description", ref _description, value);
			}
		}

		public string ServerVersion { get; set; }

		private string _description;
		/// <summary>
		/// Service Url
		/// </summary>
		[StringLengthValidator(1, RangeBoundaryType.Inclusive, 256, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "ServiceUrl")]
		[Size(256)]
		public string ServiceUrl
		{
			get
			{
				return _serviceUrl;
			}
			set
			{
				SetPropertyValue("ServiceUrl", ref _serviceUrl, value);
			}
		}

		/// <summary>
		/// Limited to 256 characters in storage. It is checked for 1 to 256 characters only when
		/// the "ServiceUrl" ruleset is validated; GetTokenUrl below follows the same rule under
		/// "GetTokenUrl".
		/// </summary>
		private string _serviceUrl;
		/// <summary>
		/// Get Token Url
		/// </summary>
		[StringLengthValidator(1, RangeBoundaryType.Inclusive, 256, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "GetTokenUrl")]
		[Size(256)]
		public string GetTokenUrl
		{
			get
			{
				return _getTokenUrl;
			}
			set
			{
				SetPropertyValue("GetTokenUrl", ref _getTokenUrl, value);
			}
		}

		private string _getTokenUrl;

		/// <summary>
		/// AuthType
		/// </summary>
		public int AuthType { get; set; }

		/// <summary>
		/// Is Secured Site
		/// </summary>
		public bool IsSecuredSite { get; set; }

		/// <summary>
		/// Upload Timeout
		/// </summary>
		public int UploadTimeout
		{
			get
			{
				// Kept in XPO's own value store rather than in a field; reads 0 until it is set.
				return GetPropertyValue<int>("UploadTimeout");
			}
			set { SetPropertyValue<int>("UploadTimeout", value); }
		}

		/// <summary>
		/// Latest Well-Known ID
		/// </summary>
		public int LatestWkId
		{
			get
			{
				return GetPropertyValue<int>("LatestWkId");
			}
			set { SetPropertyValue<int>("LatestWkId", value); }
		}

		/// <summary>
		/// Capabilities
		/// </summary>
		public string Capabilities
		{
			get
			{
				return GetPropertyValue<string>("Capabilities");
			}
			set { SetPropertyValue<string>("Capabilities", value); }
		}

		/// <summary>
		/// Association links this collection to the EsriFeatureLayer side, and Aggregated makes its
		/// layers get deleted with the service. The collection is private, so outside code reaches
		/// it only through IncludedLayers, AddLayer and RemoveLayer.
		/// </summary>
		[Association(typeof(EsriFeatureLayer))]
		[Aggregated]
		XPCollection<IEsriFeatureLayer> includedLayers { get { return GetCollection<IEsriFeatureLayer>("includedLayers"); } }

		[LorlenoObjectCollectionValidator]
		public IEnumerable<IEsriFeatureLayer> IncludedLayers
		{
			get { return includedLayers; }
		}

		public IEsriFeatureLayer AddLayer(string name, int id, bool isPublishLayer)
		{
			// The layer is created in this object's unit of work with this service as its owner.
			// The event fires before includedLayers.Add runs, so at that point a handler sees the
			// new layer before IncludedLayers contains it.
			EsriFeatureLayer infectionCountAttributeMapping = new EsriFeatureLayer(UnitOfWork, this)
			{
				LayerId = id,
				Name = name,
				IsPublishLayer = isPublishLayer
			};
			OnEsriLayersChanged(infectionCountAttributeMapping, ActionType.Add);
			includedLayers.Add(infectionCountAttributeMapping);
			return infectionCountAttributeMapping;
		}

		public void RemoveLayer(IEsriFeatureLayer layer)
		{
			// Only a layer found in this service's collection is deleted. Any other layer throws
			// CNoMatchException, and in that case no event is raised.
			if(layer.BelongsTo(includedLayers))
			{
				((LorlenoPersistentObject)layer).Delete();
			}
			else
			{
				throw new CNoMatchException("layer");
			}
			OnEsriLayersChanged(layer, ActionType.Delete);
		}

		/// <summary>
		/// The event handler for layer changes
		/// </summary>
		public event EventHandler<CollectionChangedEventArgs<IEsriFeatureLayer>> EsriLayerCollectionChanged;
		/// <summary>
		/// The delegate method that handles the <see cref="EsriLayerCollectionChanged"/> event, checks whether the list of watchers is null
		/// </summary>
		/// <param name="layer">The layer object that changed</param>
		/// <param name="action">The action type</param>
		protected void OnEsriLayersChanged(IEsriFeatureLayer layer, ActionType action)
		{
			// When nobody is subscribed, no event arguments are created.
			if(EsriLayerCollectionChanged != null)
			{
				CollectionChangedEventArgs<IEsriFeatureLayer> args = new CollectionChangedEventArgs<IEsriFeatureLayer>(action, layer);
				EsriLayerCollectionChanged(this, args);
			}
		}

		#region Validation

		/// <summary>
		/// Runs only when the "Name" ruleset is validated. The Oid test stops this object from
		/// matching itself. The comparison is exact and case-sensitive, so "Main" and "main" do not
		/// clash.
		/// </summary>
		[SelfValidation(Ruleset = "Name")]
		private void CheckName(ValidationResults results)
		{
			EsriFeatureServices();
			if(_allEsriFeatureServiceListForCheckingDuplicate.Any(o => o.Name == Name && o.Oid != Oid))
			{

				results.AddResult(new ValidationResult("Esri Feature Service Name must be unique.", this, "Name", string.Empty, null, null));
			}
		}

		#endregion

		#region Xpo

		/// <summary>
		/// Explicit interface member that reports XPO's IsDeleted flag.
		/// </summary>
		bool ILorlenoPersistentObject.IsDeleted
		{
			get { return IsDeleted; }
		}
		#endregion

	}
}
