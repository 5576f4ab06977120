/*
 * Stores one environment adjustment: it ties an analysis year and an asset to an environment
 * parameter identity, an activity text and a non-negative impact. It is persisted with XPO in its
 * parent type's table. The public constructor checks its inputs, sets both references through
 * SetPropertyValue so XPO tracks them, then assigns Activity and Impact. Validation under the
 * "Asset" ruleset reports an error when the analysis year's owner's data section does not contain
 * the asset.
 */
using System;
using System.Data.SqlTypes;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Simulation
{
	[MapInheritance(MapInheritanceType.ParentTable)]
	[HasSelfValidation]
	public class EnvironmentAdjustment : Settings, IEnvironmentAdjustment
	{
		[Persistent("Parent"), Association]
		private AnalysisYear parent;

		[PersistentAlias("parent")]
		public IAnalysisYear Parent
		{
			get { return parent; }
		}

		[Persistent("Asset")]
		private Asset asset;

		/// <summary>
		/// Session-only constructor, the form XPO calls when it rebuilds stored records; fields are
		/// filled from storage afterwards.
		/// </summary>
		protected EnvironmentAdjustment(UnitOfWork unitOfWork) : base(unitOfWork)
		{
		}

		public EnvironmentAdjustment(UnitOfWork unitOfWork, IAnalysisYear parent, IAsset asset,
		                             IParameterIdentity environmentIdentity, string activity, double impact)
			: base(unitOfWork, environmentIdentity)
		{
			if (parent == null)
				throw new ArgumentNullException("parent");

			// The asset is rejected through the IsNullAsset extension check rather than a plain
			// null test.
			if (asset.IsNullAsset())
				throw new ArgumentNullException("asset");

			// Both casts need the concrete AnalysisYear and Asset types; any other interface
			// implementation throws InvalidCastException here.
			SetPropertyValue("parent", ref this.parent, (AnalysisYear)parent);
			SetPropertyValue("asset", ref this.asset, (Asset)asset);

			Activity = activity;
			Impact = impact;
		}

		[PersistentAlias("asset")]
		public IAsset Asset
		{
			get
			{
				return asset;
			}
		}

		[SelfValidation(Ruleset = "Asset")]
		protected void CheckAsset(ValidationResults results)
		{
			// Walks from the analysis year to its owner's data section and adds one result naming
			// the AssetID when the asset is absent.
			if (!Parent.Parent.Data.ContainsAsset(Asset))
				results.AddResult(new ValidationResult(
				                  	string.Format("Data section does not contain treatment rule asset \"{0}\".", Asset.AssetID),
				                  	this, "Asset", null, null));
		}

		public string Activity
		{
			get { return GetPropertyValue<string>("Activity"); }
			set { SetPropertyValue("Activity", value); }
		}

		/// <summary>
		/// Lower bound 0 inclusive, upper bound ignored: -0.5 fails the "Impact" ruleset, 12
		/// passes.
		/// </summary>
		[RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore,
			MessageTemplate = "Can not be null", Ruleset = "Impact")]
		public double Impact
		{
			get { return GetPropertyValue<double>("Impact"); }
			set { SetPropertyValue("Impact", value); }
		}

		public IParameterIdentity EnvironmentIdentity
		{
			get { return (IParameterIdentity)Identity; }
		}

		bool ILorlenoPersistentObject.IsDeleted
		{
			get { return IsDeleted; }
		}
	}
}
