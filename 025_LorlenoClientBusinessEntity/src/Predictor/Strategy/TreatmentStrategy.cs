/*
 * Holds one treatment's cost settings within a strategy, together with owned child rows: one
 * hierarchy row per unit-cost variation of the template, cost variations per service, and benefit
 * year variations. The public constructor builds a TreatmentHierarchy for each unit-cost variation
 * and a TreatmentCostVariation for each service identity of the parent's template. It then sets
 * ApplyRate to 1 and subscribes to the template's unit-cost variation changes; OnLoaded repeats
 * that subscription for loaded objects that are not deleted. The change handler keeps the
 * hierarchy rows in step with the template. Cost variations can also be removed per service or
 * copied from another strategy, matched by service short description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
	[MapInheritance(MapInheritanceType.ParentTable)]
	public class TreatmentStrategy : TreatmentSettings, ITreatmentStrategy
	{
		#region ITreatmentStrategy Members

		/// <summary>
		/// TemplateComponent is set by the base constructor from the parent argument; this cast
		/// assumes it is an IStrategy.
		/// </summary>
		public IStrategy Parent
		{
			get { return (IStrategy) TemplateComponent; }
		}

		public TreatmentStrategy(UnitOfWork session, ITreatmentIdentity identity, IStrategy parent)
			: base(session, identity, parent)
		{
			// These steps read Parent.ParentTemplate, so they must run after the base constructor
			// has stored the parent.
			createVariation();
			foreach (var si in Parent.ParentTemplate.ServiceIdentities)
				AddTreatmentCosVariation(si);
			ApplyRate = 1.0;
			// Without this subscription, later additions or deletions of template unit-cost
			// variations would not reach this strategy.
			requiredInit();
		}

		private void createVariation()
		{
			// The new object is not kept in a variable; its constructor sets its parent reference,
			// which links it into this strategy's hierarchies association.
			foreach (var uc in Parent.ParentTemplate.UnitCostVariations)
				new TreatmentHierarchy(UnitOfWork, uc, this);
		}

		private void requiredInit()
		{
			// Each call adds another handler; it is called once per instance, either from the
			// constructor or from OnLoaded.
			Parent.ParentTemplate.UnitCostVariationCollectionChanged +=unitCostVariationCollectionChangedEvent;
		}

		protected TreatmentStrategy(UnitOfWork session)
			: base(session)
		{
		}

		protected override void OnLoaded()
		{
			base.OnLoaded();
			// Deleted objects skip the subscription so they do not react to template changes.
			if (IsDeleted)
				return;
			requiredInit();
		}

		private void unitCostVariationCollectionChangedEvent(object sender, CollectionChangedEventArgs<IVariation> e)
		{
			var action = e.ActionType;
			var item = e.Item;
			// Delete removes the matching hierarchy row, Add creates a new one, and any other
			// action type throws CNoMatchException.
			if (action == ActionType.Delete)
			{
				// Where with DefaultIfEmpty(null).First() returns the first row for that
				// variation's Oid, or null when none exists.
				var ht = TreatmentHierarchies.Where(o => o.Variation.Oid == item.Oid).DefaultIfEmpty(null).First();
				if (ht == null)
					return;
				((LorlenoPersistentObject)ht).Delete();
				// Clears every model treatment setting that still points at the removed variation,
				// so no setting refers to it afterwards.
				foreach (var model in Parent.ParentTemplate.Models)
					foreach (var ts in model.TreatmentSettings)
						if (ts.UnitCostVariation != null && ts.UnitCostVariation.Oid == item.Oid)
							ts.UnitCostVariation = null;
			}
			else if (action == ActionType.Add)
				new TreatmentHierarchy(UnitOfWork, item, this);
			else
				throw new CNoMatchException("ActionType");
		}

		#region Variables

		#region unitCost

		[RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore,
			MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "UnitCost")]
		public double UnitCost
		{
			get { return unitCost; }
			set { SetPropertyValue("UnitCost", ref unitCost, value); }
		}

		#endregion

		#region applyRate

		/// <summary>
		/// ApplyRate must lie in 0..1 inclusive; the constructor starts it at 1.0, meaning full
		/// application.
		/// </summary>
		[RangeValidator(0d, RangeBoundaryType.Inclusive, 1d, RangeBoundaryType.Inclusive, MessageTemplate =
			"Value must be between {3} and {5}", Ruleset = "ApplyRate")]
		public double ApplyRate
		{
			get { return applyRate; }
			set { SetPropertyValue("ApplyRate", ref applyRate, value); }
		}

		#endregion

		#region EffectiveCost

		/// <summary>
		/// Computed on each read and never stored: UnitCost 200 with ApplyRate 0.25 gives 50.
		/// </summary>
		public double EffectiveCost
		{
			get { return UnitCost * ApplyRate; }
		}

		#endregion

		#region budgetDistribution

		[RangeValidator(0d, RangeBoundaryType.Inclusive, 1d, RangeBoundaryType.Inclusive, MessageTemplate =
			"Value must be between {3} and {5}", Ruleset = "BudgetDistribution")]
		public double BudgetDistribution
		{
			get { return budgetDistribution; }
			set { SetPropertyValue("BudgetDistribution", ref budgetDistribution, value); }
		}

		#endregion

		#region hierarchies

		/// <summary>
		/// Aggregated makes the hierarchy rows owned by this strategy, so XPO deletes them along
		/// with it; outside code reads them only through TreatmentHierarchies.
		/// </summary>
		[Association(typeof (TreatmentHierarchy)),
		 Aggregated]
		private XPCollection<ITreatmentVariation> hierarchies
		{
			get { return GetCollection<ITreatmentVariation>("hierarchies"); }
		}

		[LorlenoObjectCollectionValidator]
		public IEnumerable<ITreatmentVariation> TreatmentHierarchies
		{
			get { return hierarchies; }
		}

		#endregion

		#region sustainabilityCost

		[RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore,
			MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "SustainabilityCost")]
		public double SustainabilityCost
		{
			get { return sustainabilityCost; }
			set { SetPropertyValue("SustainabilityCost", ref sustainabilityCost, value); }
		}

		[Association("BenefitTreatmentYearVariations"), Aggregated]
		public XPCollection<BenefitTreatmentYearVariation> BenefitTreatmentYearVariations
		{
			get { return GetCollection<BenefitTreatmentYearVariation>("BenefitTreatmentYearVariations"); }
		}

		public IEnumerable<IBenefitTreatmentYearVariation> BenefitYearVariationList
		{
			get { return BenefitTreatmentYearVariations; }
		}

		[Association("TreatmentCostVariations", typeof (TreatmentCostVariation)), Aggregated]
		public XPCollection<TreatmentCostVariation> TreatmentCostVariations
		{
			get { return GetCollection<TreatmentCostVariation>("TreatmentCostVariations"); }
		}

		public IEnumerable<ITreatmentCostVariation> TreatmentCostVariationList
		{
			get
			{
				// Only variations whose service is persistent are returned; an empty collection is
				// returned unfiltered.
				if (TreatmentCostVariations != null && TreatmentCostVariations.Any())
				{
					return TreatmentCostVariations.Where(t => t.Service.IsPersistent);
				}
				return TreatmentCostVariations;
			}
		}
		
		#endregion

		#endregion

		#region Methods

		public void AddTreatmentCosVariation(IServiceIdentity sIdentity)
		{
			// Builds one cost variation for the given service and adds it to the aggregated
			// collection.
			var tcv = new TreatmentCostVariation(UnitOfWork, sIdentity);
			TreatmentCostVariations.Add(tcv);
		}

		public void RemoveTreatmentCostVariation(IServiceIdentity sIdentity)
		{

			// The matches are copied to lists before deleting, so deletions do not change the
			// sequence being enumerated.
			var lv = TreatmentCostVariationList.Where(tv => tv.Service.Oid == sIdentity.Oid).ToList();
			var lv1 = new List<ITreatmentCostVariation>();
			lv1.AddRange(lv);
			foreach (TreatmentCostVariation tv in lv1)
			{
				// The variation's items are deleted first, then the variation itself.
				UnitOfWork.Delete(tv.TreatmentCostVariationItems);
				tv.Delete();
			}
		}

		/// <summary>
		/// Copies cost variation items from another strategy, matching services by ShortDescription
		/// rather than Oid. For each item, an existing target item with the same Score is
		/// overwritten, and otherwise a new item is added. Example: a target with score 3 → 0.1 and
		/// a source with 3 → 0.2 and 5 → 0.4 ends up with 3 → 0.2 and 5 → 0.4.
		/// </summary>
		public void DuplicateTreatmentCostVariations(ITreatmentCostVariation[] sourceTreatmentCostVariations)
		{

			if (sourceTreatmentCostVariations == null || !sourceTreatmentCostVariations.Any()) return;

			foreach (var source in sourceTreatmentCostVariations)
			{

				var serviceId = (ServiceIdentity)Parent.ParentTemplate.ServiceIdentities.FirstOrDefault(s => s.ShortDescription == source.Service.ShortDescription);

				// A source whose service description has no match among this template's service
				// identities is skipped.
				if (serviceId == null) continue;

				var sourceItems = source.CostVariationItems;

				if (sourceItems == null) continue;

				// associate treatment service
				var targetVariation = TreatmentCostVariations.FirstOrDefault(
						 targetVaration => targetVaration.Service != null && targetVaration.Service.ShortDescription == source.Service.ShortDescription);
				// When no target variation exists yet for that service, one is created, bound to
				// this strategy and added.
				if (targetVariation == null)
				{
					targetVariation = new TreatmentCostVariation(UnitOfWork, serviceId)
					{
						Parent = this,
						ServiceIdentity = serviceId
					};
					TreatmentCostVariations.Add(targetVariation);
				}

				foreach (var sourceItem in sourceItems)
				{
					if (targetVariation.CostVariationItems != null)
					{
						var tcvItems = targetVariation.CostVariationItems.FirstOrDefault(item => item.Score == sourceItem.Score);
						if (tcvItems != null)
						{
							tcvItems.Variation = sourceItem.Variation;
						}
						else
						{
							targetVariation.AddTreatmentCostVariationItems(sourceItem.Score, sourceItem.Variation);
						}
					}
					else
					{
						targetVariation.AddTreatmentCostVariationItems(sourceItem.Score, sourceItem.Variation);
					}
				}
			}

		}
		#endregion

		#endregion

		#region ILorlenoPersistentObject Members

		bool ILorlenoPersistentObject.IsDeleted
		{
			get { return IsDeleted; }
		}

		#endregion


		#region Fields

		private double unitCost;
		private double applyRate;
		private double budgetDistribution;
		private double sustainabilityCost;

		#endregion

		#region Classes

		/// <summary>
		/// Links a treatment strategy to one template unit-cost variation and carries the variance
		/// applied to it.
		/// </summary>
		[MapInheritance(MapInheritanceType.ParentTable)]
		public class TreatmentHierarchy : LorlenoPersistentObject, ITreatmentVariation
		{
			#region ITreatmentVariation Members

			[PersistentAlias("parent")]
			public ITreatmentStrategy Parent
			{
				get { return parent; }
			}

			[PersistentAlias("variation")]
			public IVariation Variation
			{
				get { return variation; }
			}

			/// <summary>
			/// Variance is at least -1 with no upper bound: -1 passes, -1.5 fails the "Variance"
			/// ruleset.
			/// </summary>
			[RangeValidator(-1.0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Variance")]
			public double Variance
			{
				get { return variance; }
				set { SetPropertyValue("Variance", ref variance, value); }
			}

			#endregion

			public TreatmentHierarchy(UnitOfWork session, IVariation variation, ITreatmentStrategy parent) : base(session)
			{
				if (parent == null) throw new ArgumentNullException("parent");

				// The casts require the concrete TreatmentStrategy and UnitCostVariation types.
				SetPropertyValue("parent", ref this.parent, (TreatmentStrategy)parent);
				SetPropertyValue("variation", ref this.variation, (UnitCostVariation)variation);

				Variance = 0;
			}


			protected TreatmentHierarchy(UnitOfWork session) : base(session)
			{
			}

			#region Variables

			/// <summary>
			/// This reference forms the other end of the association behind TreatmentStrategy's
			/// hierarchies collection.
			/// </summary>
			[Persistent("Parent"), Association]
			private TreatmentStrategy parent;

			[Persistent("Variation")]
			private UnitCostVariation variation;

			private double variance;

			#endregion

			#region ILorlenoPersistentObject Members

			bool ILorlenoPersistentObject.IsDeleted
			{
				get { return IsDeleted; }
			}

			#endregion
		}

		#endregion
	}
}
