// *****************************************************************************
// AnalysisYear.cs
//
//      A collection of analysis year
//
// *****************************************************************************

using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Predictor.Simulation
{
    /// <summary>
    /// One year of a simulation, numbered by its Hierarchy value, that owns the treatment rules and
    /// environment adjustments applying in that year; adds go through checks against the parent
    /// simulation's data and template.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class AnalysisYear : HierarchyObject, IAnalysisYear
    {

        #region Globals

            #region [Persisted]
                [Persistent("Parent")]
                [Association]
                private Core.Simulation parent;
            #endregion

        


            public int Year
            {
                // The year number is the hierarchy passed to the constructor, so it cannot be
                // changed through this class.
                get { return Hierarchy; }
            }
        #endregion

        #region [Persisted Aliased]

            [PersistentAlias("parent")]
            public ISimulation Parent
            {
                get { return this.parent; }
            }
        #endregion


        #region [Non-Persisted]

        [NonPersistent]
            public int RulesCount
            {
                get
                {
                    // Counts matching TreatmentRule rows with a criteria query instead of loading
                    // the rules collection; the Oid is formatted into the criteria text as a
                    // quoted value.
                    var contains = Session.Evaluate(typeof(TreatmentRule),
                        CriteriaOperator.Parse("Count()"),
                        CriteriaOperator.Parse(String.Format("Parent = '{0}'", Oid)));

                    // A null result is reported as 0; otherwise the result is unboxed as int.
                    return contains == null ? 0 : (int)contains;
                }
            }


        public double Budget
        {
            // Reads the parent strategy's budgets for this year and takes only the first entry's
            // value; further entries for the same year are ignored.
            get { return Parent.Strategy.Budgets.GetByHierarchy(Year)[0].BudgetValue; }
        }

        #endregion

        #region [Sub-Collections]

        #region [Public]

        /// <summary>
        /// Aggregated makes the rules part of this year, so XPO deletes them with it; the
        /// collection is private and reached through the filtered accessors and the add and remove
        /// methods below.
        /// </summary>
        [Association(typeof(TreatmentRule))]
        [Aggregated]
        private XPCollection<ITreatmentRule> rules { get { return GetCollection<ITreatmentRule>("rules"); } }


        /// <summary>
        /// Environment adjustments are owned the same way as rules and exposed unfiltered by
        /// EnvironmentalAdjustments.
        /// </summary>
        [Association(typeof(EnvironmentAdjustment))]
        [Aggregated]
        private XPCollection<IEnvironmentAdjustment> environmentadjustments { get { return GetCollection<IEnvironmentAdjustment>("environmentadjustments"); } }


        #endregion

        #region [Private]
        private IEnumerable<ITreatmentRule> getRules(TreatmentRuleType type)
        {
            // The filter is deferred, so each enumeration re-reads the live collection and sees
            // rules added or deleted since.
            return this.rules.Where((ITreatmentRule rule) => rule.RuleType == type);
        }

        /// <summary>
        /// Checks run in order: duplicate asset and treatment of any type, a second Force for the
        /// asset, asset in the simulation data, treatment in the template. Example: if asset A has
        /// an Exclusion of T, adding a Force of T fails on the first check; if A has a Force of T,
        /// a Force of U fails on the second, while an Exclusion of U passes.
        /// </summary>
        private ITreatmentRule addRule(IAsset asset, ITreatmentIdentity treatment, TreatmentRuleType type, double cost, bool isSkipping)
        {
            //check duplicate
            var duplicateRules =this.rules.GetRulesByAsset(asset).GetRulesByTreatment(treatment);
            
            if (duplicateRules.Length != 0)
                throw new ExistingRuleException();

            //Check if a rule already exists for the asset (force only) 
            if (rules.GetRulesByAsset(asset).GetRulesByType(type).Length > 0 && type == TreatmentRuleType.Force)
                throw new ExistingRuleException("The asset already has a rule for the year.");
            
            // A missing asset or treatment is reported as MissingDataException here, unlike the
            // ArgumentOutOfRangeException used for environment adjustments.
            if (!Parent.Data.ContainsAsset(asset))
                throw new MissingDataException("asset", "The given asset does not belong in the simulation data.");
            if (!Parent.Template.Contains(treatment))
                throw new MissingDataException("treatment", "The given treatment does not exist in the simulation.");

            // The TreatmentRule constructor sets this year as its parent, which places it in rules
            // through the association; it also rejects a null asset and stores the treatment as
            // the identity.
            return new TreatmentRule(UnitOfWork, this, asset, treatment, type, cost, isSkipping);
        }

        private void removeRule(ITreatmentRule treatmentRule)
        {

            // Membership is checked first so a rule of another year is refused rather than
            // deleted; the cast means it must be a LorlenoPersistentObject.
            if (treatmentRule.BelongsTo(rules))
                ((LorlenoPersistentObject) treatmentRule).Delete();
            else
                throw new ArgumentOutOfRangeException("treatmentRule",
                    "Object not found in the collection!");
        }

        private void removeRules(IEnumerable<ITreatmentRule> treatmentRules)
        {
            // Rules not in this year are silently skipped, and ToList fixes the set before
            // deletion. Example: of three rules passed, the two belonging here are deleted with no
            // error; if none belong, including an empty input, the method throws.
            var toDelete = treatmentRules.Where(r => r.BelongsTo(rules)).ToList();
            if (toDelete.Count > 0)
                UnitOfWork.Delete(toDelete);
            else
                throw new ArgumentOutOfRangeException("treatmentRule",
                    "Object not found in the collection!");
        }

        /// <summary>
        /// Uniqueness is per asset and environment parameter; activity and impact play no part, so
        /// a second adjustment differing only in impact is refused.
        /// </summary>
        private IEnvironmentAdjustment addEnvironmentAdjustment(IAsset asset, IParameterIdentity environmentparameter, string activity, double impact)
        {
            //check duplicate
            if (this.environmentadjustments.GetRulesByAsset(asset).GetRulesByEnvironmentParameter(environmentparameter).Length !=
                0) throw new ArgumentException("The rule already exists.");

            if (!Parent.Data.ContainsAsset(asset))
                throw new ArgumentOutOfRangeException("asset", "The given asset does not belong in the simulation data.");

            if (!Parent.Template.Contains(environmentparameter))
                throw new ArgumentOutOfRangeException("environmentparameter", "The given environmental parameter does not exist in the simulation.");

            // The new adjustment is created in this UnitOfWork with this year as its owner.
            return new EnvironmentAdjustment(UnitOfWork, this, asset, environmentparameter, activity, impact);
        }

        private void removeEnvironmentAdjustment(IEnvironmentAdjustment environmentrule)
        {
            // Same membership rule as removeRule: adjustments from another year are refused, not
            // deleted.
            if (environmentrule.BelongsTo(environmentadjustments))
                ((LorlenoPersistentObject) environmentrule).Delete();
            else
                throw new ArgumentOutOfRangeException("environmentrule",
                    "Object not found in the collection!");
        }
        #endregion

        #endregion

        #region [Collection Accessors]
        /// <summary>
        /// Accessor for treatments that are excluded.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentRule> ExcludedTreatments
        {
            // Recomputed on every read from the live rules collection.
            get { return getRules(TreatmentRuleType.Exclusion); }
        }

        /// <summary>
        /// Adds a new exclusion.
        /// </summary>
        /// <param name="asset">The asset to be excluded.</param>
        public ITreatmentRule AddExclusionRule(IAsset asset, ITreatmentIdentity treatment)
        {
            // Exclusions always get cost 0 and no prior-year skipping.
            return addRule(asset, treatment, TreatmentRuleType.Exclusion, 0, false);
        }

        /// <summary>
        /// Removes an exclusion.
        /// </summary>
        /// <param name="treatmentRule">The exclusion to be removed.</param>
        public void RemoveExclusionRule(ITreatmentRule treatmentRule)
        {
            // The type is checked before membership, so a rule of the wrong type fails here even
            // if it belongs to this year.
            if(treatmentRule.RuleType != TreatmentRuleType.Exclusion)
                throw new ArgumentOutOfRangeException("treatmentRule", "Needs to be an exclusion rule.");

            removeRule(treatmentRule);
        }

        public void RemoveExclusionRules(IEnumerable<ITreatmentRule> treatmentRules)
        {
            // One non-exclusion rejects the whole batch before anything is deleted; the sequence
            // is enumerated here and again in removeRules.
            if (treatmentRules.Count(r => r.RuleType != TreatmentRuleType.Exclusion) > 0)
                throw new ArgumentOutOfRangeException("treatmentRule", "Need to be all exclusion rules.");

            removeRules(treatmentRules);
        }


        /// <summary>
        /// Accessor for treatments that are forced.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentRule> ForcedTreatments
        {
            get { return getRules(TreatmentRuleType.Force); }
        }

        /// <summary>
        /// Adds a new force.
        /// </summary>
        /// <param name="asset">The asset to be forced.</param>
        /// <param name="treatment">The treatment to be forced.</param>
        /// <param name="cost">The cost of the treatment.</param>
        /// <param name="isSkipping">True if it skips prior year application.</param>
        public ITreatmentRule AddForceRule(IAsset asset, ITreatmentIdentity treatment, double cost, bool isSkipping)
        {
            // Force rules also pass the one-Force-per-asset check in addRule.
            return addRule(asset, treatment, TreatmentRuleType.Force, cost, isSkipping);
        }

        /// <summary>
        /// Removes a forced treatment.
        /// </summary>
        /// <param name="treatmentRule">The treatment to be removed.</param>
        public void RemoveForceRule(ITreatmentRule treatmentRule)
        {
            if(treatmentRule.RuleType != TreatmentRuleType.Force)
                throw new ArgumentOutOfRangeException("treatmentRule", "Needs to be an force rule.");

            removeRule(treatmentRule);
        }

        public void RemoveForceRules(IEnumerable<ITreatmentRule> treatmentRules)
        {
             // As with exclusions, the whole batch must be Force rules before any is deleted.
             if (treatmentRules.Count(r => r.RuleType != TreatmentRuleType.Force) > 0)
                throw new ArgumentOutOfRangeException("treatmentRule", "Need to be all force rules.");

            removeRules(treatmentRules);
        }

        /// <summary>
        /// Accessor for environmental adjustments.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IEnvironmentAdjustment> EnvironmentalAdjustments
        {
            // Returns the owned collection itself, unfiltered.
            get { return environmentadjustments; }
        }

        /// <summary>
        /// Adds a new environmental adjustment.
        /// </summary>
        /// <param name="asset">The asset the adjustment applies to.</param>
        /// <param name="environmentalparameter">The environment parameter identity this rule adjusts.</param>
        /// <param name="activity">The acitivity of the environmental rule.</param>
        /// <param name="impact">The adjustment impact.</param>
        public IEnvironmentAdjustment AddEnvironmentalAdjustment(IAsset asset, IParameterIdentity environmentalparameter, string activity, double impact)
        {
            return addEnvironmentAdjustment(asset, environmentalparameter, activity, impact);
        }

        /// <summary>
        /// Removes an environmental adjustment.
        /// </summary>
        /// <param name="environmentaladjustment">The environmental adjustment to be removed.</param>
        public void RemoveEnvironmentalAdjustment(IEnvironmentAdjustment environmentaladjustment)
        {
            removeEnvironmentAdjustment(environmentaladjustment);
        }

        #endregion

        #region [Constructor]


        public AnalysisYear(UnitOfWork session, int hierarchy, ISimulation parent) : base(session, hierarchy)
        {
            // Only parent is checked here; the hierarchy has already gone to the base constructor
            // and becomes Year.
            if (parent == null)
                throw new ArgumentNullException("parent");

            // The parent is stored as the concrete Core.Simulation, so other ISimulation
            // implementations fail the cast.
            SetPropertyValue("parent", ref this.parent, (Core.Simulation)parent);
        }

        // Constructor to be used by framework
        protected AnalysisYear(UnitOfWork session) : base(session) { }



        #endregion

        #region [Interface Code]

        /// <summary>
        /// The explicit implementation forwards the interface's IsDeleted to the inherited XPO
        /// flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }



        #endregion
    }
}
