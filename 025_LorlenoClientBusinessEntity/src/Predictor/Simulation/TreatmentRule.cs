// *****************************************************************************
// TreatmentRule.cs
//
//      Rule object that stores info on a project asset treatment.
//
// *****************************************************************************

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;

namespace Lorleno.Client.BusinessEntity.Predictor.Simulation
{
    /// <summary>
    /// Rule object that stores info on a project asset treatment.
    /// The current state can be one of four possibilies: UnConstrained, Force Apply, Disapply and Forbidden.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class TreatmentRule : Predictor.Base.Settings.Settings, ITreatmentRule
    {

        #region Globals

            #region [Persisted]

            [Persistent("Parent")]
            [Association]
            private AnalysisYear parent;
            [Persistent("Asset")]
            private Asset asset;
            [Persistent("RuleType")]
            private TreatmentRuleType ruleType;
        #endregion

        #region [Persisted Aliased]
        [PersistentAlias("parent")]
        public IAnalysisYear Parent
        {
            get { return this.parent; }
        }
        #endregion

        
        #endregion

        #region [Constructor]
        protected TreatmentRule(UnitOfWork unitOfWork) : base(unitOfWork) { }

        public TreatmentRule(UnitOfWork unitOfWork, IAnalysisYear parent, IAsset asset, ITreatmentIdentity treatment, TreatmentRuleType type, double cost, bool isSkipping) : base(unitOfWork, treatment)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            // The asset is a struct and cannot be null, so an empty asset is rejected through
            // IsNullAsset instead of a null check.
            if(asset.IsNullAsset())
                throw new ArgumentNullException("asset");

            // The casts require the concrete AnalysisYear and Asset types; other implementations
            // of the interfaces throw InvalidCastException here.
            SetPropertyValue("parent", ref this.parent, (AnalysisYear)parent);
            SetPropertyValue("asset", ref this.asset, (Asset)asset);
            SetPropertyValue("ruleType", ref this.ruleType, type);
            // Cost and IsSkippingPriorYear go through their setters after the key fields are set;
            // exclusion rules pass zero and false.
            Cost = cost;
            IsSkippingPriorYear = isSkipping;
        }
        #endregion
        
        /// <summary>
        /// Accessor for rule's asset.
        /// </summary>
        [PersistentAlias("asset")]
        public IAsset Asset
        {
            get { return asset; }
        }

        /// <summary>
        /// Reports a result when the asset is no longer in the simulation data, such as after
        /// assets are copied between analyses. It walks Parent.Parent, so the year and its
        /// simulation must both be set.
        /// </summary>
        [SelfValidation(Ruleset = "Asset")] //might not be used anymore, but kept just in case some validations are not handled properly. (eg. copied analysis assets when failed and passed simulation).
        protected void CheckAsset(ValidationResults results)
        {
            if (!Parent.Parent.Data.ContainsAsset(this.Asset))
                results.AddResult(new ValidationResult(
                    string.Format("Data section does not contain treatment rule asset \"{0}\".",
                        this.Asset.AssetID), this, "Asset", null, null));
        }

        /// <summary>
        /// Accessor for the current state of the rule.
        /// </summary>
        [PersistentAlias("ruleType")]
        public TreatmentRuleType RuleType
        {
            get { return ruleType; }
        }

        /// <summary>
        /// Accessor for treatment cost.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Cost")]
        public double Cost
        {
            get { return GetPropertyValue<double>("Cost"); }
            set { SetPropertyValue<double>("Cost", value); }
        }

        /// <summary>
        /// Accessor for skipping prior year.
        /// </summary>
        public bool IsSkippingPriorYear
        {
            get { return GetPropertyValue<bool>("IsSkippingPriorYear"); }
            set { SetPropertyValue<bool>("IsSkippingPriorYear", value); }
        }

        /// <summary>
        /// Accessor for treatment identity.
        /// </summary>
        public ITreatmentIdentity TreatmentIdentity
        {

            // The identity passed to the base constructor is a treatment identity, so this cast
            // holds for rules built through the public constructor.
            get { return (ITreatmentIdentity)Identity; }
        }

        /// <summary>
        /// Explicit implementation that exposes the persistence layer's deleted flag through the
        /// interface.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
    }
}
