/*
 * Persisted settings for publishing a template's results to a feature layer. They hold the owning
 * template, the chosen simulation, the target layer, the last publish time, and field and year
 * selections. A config created with a template subscribes to that template's
 * SimulationCollectionChanged event, and clears its simulation when the chosen simulation is
 * deleted from the template. Setters go through SetPropertyValue so the unit of work tracks
 * changes for saving.
 */
using System;
using DevExpress.Xpo;

using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;

namespace Lorleno.Client.BusinessEntity.Predictor.EsriIntegration
{
	[MapInheritance(MapInheritanceType.OwnTable)]
	public class EsriPublishConfig : LorlenoPersistentObject, IEsriPublishConfig
	{
		/// <summary>
		/// The association pairs this config with a collection on Core.Template. parent is set only
		/// by the constructor that takes a template.
		/// </summary>
		[Persistent("Parent"), Association(typeof(Core.Template))]
		Core.Template parent;

		[Persistent("Simulation"), Association(typeof(Core.Simulation))]
		Core.Simulation simulation;

		[Persistent("EsriLayer")]
		EsriFeatureLayer esriLayer;

		/// <summary>
		/// Used when the object is loaded. It sets no parent and subscribes to no event, so a
		/// loaded config does not react to simulation deletions.
		/// </summary>
		public EsriPublishConfig(UnitOfWork unitOfWork)
			: base(unitOfWork)
		{

		}

		public EsriPublishConfig(UnitOfWork unitOfWork, ITemplate parent)
			: base(unitOfWork)
		{
			// A null template throws before anything is stored, because the subscription below
			// needs a template.
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			SetPropertyValue("Parent", ref this.parent, (Core.Template)parent);

			// Subscribes after parent is set, because the Parent property reads that field.
			Parent.SimulationCollectionChanged += onSimulationChanged;
		}

		/// <summary>
		/// Get the parent (template where the settings exist)
		/// </summary>
		[PersistentAlias("parent")]
		public ITemplate Parent
		{
			get { return parent; }
		}

		/// <summary>
		/// Get the simulation associated with these settings
		/// </summary>
		[PersistentAlias("simulation")]
		public ISimulation Simulation
		{
			get { return simulation; }
			set { SetPropertyValue("Simulation", ref simulation, (Core.Simulation)value); }
		}

		private void onSimulationChanged(object sender, CollectionChangedEventArgs<ISimulation> e)
		{
			// Ignores items that are not Core.Simulation, and returns early when no simulation is
			// chosen.
			if(e.Item as Core.Simulation == null || simulation == null) { return; }
			switch(e.ActionType)
			{
				case ActionType.Add:
					break;
				case ActionType.Delete:
					// Matches by Oid: deleting the chosen simulation clears the reference, and
					// deleting any other leaves it alone. The field is written directly rather
					// than through SetPropertyValue.
					if(((Core.Simulation)e.Item).Oid == simulation.Oid)
					{
						simulation = null;
					}
					break;
				default:
					// Any ActionType other than Add or Delete throws, and the exception reaches
					// the code that raised the event.
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Get/Set the esri layer that created
		/// </summary>
		[PersistentAlias("esriLayer")]
		public IEsriFeatureLayer EsriLayer
		{
			get { return esriLayer; }
			// The cast throws InvalidCastException for an IEsriFeatureLayer that is not an
			// EsriFeatureLayer; null stays null.
			set { SetPropertyValue("EsriLayer", ref esriLayer, (EsriFeatureLayer)value); }
		}

		private DateTime _lastPublished;
		public DateTime LastPublished
		{
			get
			{
				return _lastPublished;
			}
			set
			{
				SetPropertyValue("LastPublished", ref _lastPublished, value);
			}
		}

		/// <summary>
		/// IncludedYear and IncludedSI are stored as unlimited-length text, while DisplayField is
		/// limited to 256 characters.
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		public string IncludedYear
		{
			get
			{
				return _includedYear;
			}
			set
			{
				SetPropertyValue("IncludedYear", ref _includedYear, value);
			}
		}

		private string _includedYear;

		[Size(256)]
		public string DisplayField
		{
			get
			{
				return _displayField;
			}
			set
			{
				SetPropertyValue("DisplayField", ref _displayField, value);
			}
		}

		private string _displayField;
		public int StartYear
		{
			get
			{
				return _startYear;
			}
			set
			{
				SetPropertyValue("StartYear", ref _startYear, value);
			}
		}
		private int _startYear;
		public Interfaces.Enums.EsriExtraField ExtraFields
		{
			get
			{
				return _extraFields;
			}
			set
			{
				SetPropertyValue("ExtraFields", ref _extraFields, value);
			}
		}
		private Interfaces.Enums.EsriExtraField _extraFields;

		[Size(SizeAttribute.Unlimited)]
		public string IncludedSI
		{
			get
			{
				return _includedSI;
			}
			set
			{
				SetPropertyValue("IncludedSI", ref _includedSI, value);
			}
		}

		private string _includedSI;

		#region Xpo

		bool ILorlenoPersistentObject.IsDeleted
		{
			get { return IsDeleted; }
		}
		#endregion
	}
}
