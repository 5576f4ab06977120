/*
 * Models a persisted, self-validating budget strategy that belongs to a parent template and holds
 * the analysis horizon, inflation rate, six annual operating costs, one budget per analysis year,
 * and ordered risk benefit variations plus copied benefit type variations. Changing
 * NumAnalysisYears resizes the budget collection, loads simulations and then raises
 * NumAnalysisYearsChanged. Risk benefit variations carry a 1-based Hierarchy position that add,
 * remove and move operations keep contiguous. Treatment, service and parameter settings are built
 * by the factory overrides, and self-validation requires the treatment budget distributions to
 * total one. The nested Budget holds one year's value and its funding strategies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Base;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    /// <summary>
    /// Stored in the parent's table, and HasSelfValidation lets the Enterprise Library validator
    /// call ValidateSelf in addition to the attribute rules.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class Strategy : TemplateComponent, IStrategy
    {

        #region Fields

        /// <summary>
        /// Backing fields written only through SetPropertyValue so XPO tracks the changes.
        /// </summary>
        private int numAnalysisYears;
        private double inflationRate;
        private double laborCost;
        private double serviceCost;
        private double insuranceCost;
        private double rentMortgageCost;
        private double plantEquipmentCost;
        private double otherCost;

        #endregion //Fields

        #region Constructors

        /// <summary>
        /// Constructor for a Strategy
        /// </summary>
        /// <param name="session">the session the strategy is created</param>
        /// <param name="parentTemplate">the parent template</param>
        public Strategy(UnitOfWork session, ITemplate parentTemplate)
            : base(session, parentTemplate)
        {
            // Settings are created before the defaults are set. Setting NumAnalysisYears from the
            // field's default 0 to 2 goes through the setter, so two budgets (years 1 and 2) are
            // synced in right away when the object is not loading.
            this.createAllSettings();
            this.NumAnalysisYears = 2;
            this.InflationRate = 0.0;
        }

        /// <summary>
        /// Used by XPO when it materializes a stored strategy; no settings or defaults are created,
        /// since they come from the store.
        /// </summary>
        protected Strategy(UnitOfWork session)
            : base(session)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value indicating number of years into future to create budget predictions
        /// </summary>
        [RangeValidator(2, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "NumAnalysisYears")]
        public int NumAnalysisYears
        {
            get
            {
                return this.numAnalysisYears;
            }
            set
            {
                // The old value is read before the write so the change handler can tell the budget
                // sync how many years existed before.
                int oldValue = this.NumAnalysisYears;
                // SetPropertyValue returns true only when the value actually changed, so setting
                // the same number again does nothing further.
                bool flag = this.SetPropertyValue("NumAnalysisYears", ref numAnalysisYears, value);
                // Skipped while XPO is loading the object, so reading a stored strategy does not
                // add or remove budgets.
                if (!this.IsLoading && flag)
                {
                    this.OnNumAnalysisYearsChanged(oldValue);
                }
            }
        }

        /// <summary>
        /// An event that triggers when analysis years are changed
        /// </summary>
        public event EventHandler<SimplePropertyChangedEventArgs<int>> NumAnalysisYearsChanged;

        /// <summary>
        /// Runs after a real change of NumAnalysisYears outside loading. The budgets are resized
        /// first, so subscribers of NumAnalysisYearsChanged already see one budget per year.
        /// </summary>
        protected void OnNumAnalysisYearsChanged(int old)
        {
            var args = new SimplePropertyChangedEventArgs<int>(old, this.NumAnalysisYears);
            // Adjust the budgets collection to make the number matching the analysis year
            this.changeBudget(args);

            //Load simulations if they haven't been loaded.
            if (!this.simulations.IsLoaded)
            {
                // Simulations are forced to load here, before the event fires, so handlers can
                // rely on the loaded collection.
                this.simulations.Load();
            }

            // Raised last; no handler is called when nobody subscribed.
            if (this.NumAnalysisYearsChanged != null)
                this.NumAnalysisYearsChanged.Invoke(this, args);
        }

        /// <summary>
        /// Change the budget and assign the new budget into all strategies
        /// </summary>
        /// <param name="args"></param>
        private void changeBudget(SimplePropertyChangedEventArgs<int> args)
        {
            // Hands the new and old year counts to SyncCollection with this strategy as owner, for
            // example 2 to 5 years passes (5, 2, this).
            this.budgets.SyncCollection<IBudget, Budget, Strategy>(args.NewValue, args.OldValue, this);
        }

        /// <summary>
        /// Gets or sets the annual inflation rate
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "InflationRate")]
        public double InflationRate
        {
            get
            {
                return this.inflationRate;
            }
            set
            {
                this.SetPropertyValue("InflationRate", ref this.inflationRate, value);
            }
        }

        /// <summary>
        /// Aggregated, so budgets are owned by the strategy and go with it when it is deleted.
        /// </summary>
        [Association(typeof(Budget)), Aggregated]
        private XPCollection<IBudget> budgets
        {
            get
            {
                return this.GetCollection<IBudget>("budgets");
            }
        }

        /// <summary>
        /// The collection validator checks each budget along with the strategy.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IBudget> Budgets
        {
            get
            {
                return this.budgets as IEnumerable<IBudget>;
            }
        }

        /// <summary>
        /// Returns an enumerable of ITreatmentStrategy in the strategy
        /// </summary>
        public IEnumerable<ITreatmentStrategy> TreatmentSettings
        {
            get
            {
                // Cast is lazy and throws InvalidCastException on enumeration if a base setting is
                // not an ITreatmentStrategy; createTreatmentSettings below produces
                // TreatmentStrategy objects for this.
                return base.TreatmentSettings.Cast<ITreatmentStrategy>();
            }
        }

        /// <summary>
        /// Returns an enumerable of IServiceStrategy in the strategy
        /// </summary>
        public IEnumerable<IServiceStrategy> ServiceSettings
        {
            get
            {
                // Same lazy cast as TreatmentSettings; createServiceSettings supplies
                // ServiceStrategy objects.
                return base.ServiceSettings.Cast<IServiceStrategy>();
            }
        }

        /// <summary>
        /// Returns an enumerable of IParameterStrategy in the strategy
        /// </summary>
        public IEnumerable<IParameterStrategy> ParameterSettings
        {
            get
            {
                // Same lazy cast; createParameterSettings supplies ParameterStrategy objects.
                return base.ParameterSettings.Cast<IParameterStrategy>();
            }
        }

        #endregion //Properties

        /// <summary>
        /// Loads the treatment settings collection only the first time, so repeated calls do not
        /// reload it.
        /// </summary>
        public void LoadTreatmentSettingsIfHavent()
        {
            if (!this.treatmentSettings.IsLoaded)
            {
                this.treatmentSettings.Load();
            }
        }

        /// <summary>
        /// Duplicate all the benefit type variations
        /// </summary>
        /// <param name="sourceTypeVariations">The benefit type variations to duplicate</param>
        public void DuplicateBenefitTypeVariations(IBenefitTypeVariation[] sourceTypeVariations)
        {
            // A null or empty source array leaves the strategy unchanged.
            if (sourceTypeVariations == null || !sourceTypeVariations.Any())
            {
                return;
            }

            foreach (var sourceTypeVariation in sourceTypeVariations)
            {
                // don't do anything if source treatment variation treatment filter is empty.
                if (sourceTypeVariation.TreatmentFilter != null)
                {
                    // The source filter is matched to this template's type identity by
                    // ShortDescription; when none matches, the copy gets a null TypeIdentity.
                    var variationTypeIdentity = ParentTemplate.TypeIdentities.FirstOrDefault(t => t.ShortDescription == sourceTypeVariation.TreatmentFilter.ShortDescription);
                    // The copy is created in this strategy's unit of work and points back to this
                    // strategy as its parent.
                    var newVariation =
                        new BenefitTypeVariation(UnitOfWork)
                        {
                            TypeIdentity = (TypeIdentity) variationTypeIdentity,
                            Parent = this
                        };

                    // Items are copied, and the variation added to BenefitTypeVariations, only
                    // when the source has an item collection.
                    if (sourceTypeVariation.TypeVariationItems != null)
                    {
                        // Each item copies Score and Variation and is linked to the new variation,
                        // not to the source.
                        foreach (var variationItem in sourceTypeVariation.TypeVariationItems.Select(sourceVariationItem => new BenefitTypeVariationItem(this.UnitOfWork)
                        {
                            Score = sourceVariationItem.Score,
                            Variation = sourceVariationItem.Variation,
                            BenefitTypeVariation = newVariation
                        }))
                            newVariation.BenefitTypeVariationItems.Add(variationItem);

                        this.BenefitTypeVariations.Add(newVariation);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the benefit type variations locally cached in the strategy object
        /// </summary>
        [Association("BenefitTypeVariations", typeof(BenefitTypeVariation)), Aggregated]
        public XPCollection<BenefitTypeVariation> BenefitTypeVariations
        {
            get
            {
                // Aggregated association, so these variations are owned by the strategy.
                return this.GetCollection<BenefitTypeVariation>("BenefitTypeVariations");
            }
        }

        public IEnumerable<IBenefitTypeVariation> BenefitTypeVariationList
        {
            get
            {
                return this.BenefitTypeVariations;
            }
        }

        /// <summary>
        /// Remove a benefit type variation
        /// </summary>
        /// <param name="removedTypeIdentity">The type identity that will be removed</param>
        public void RemoveBenefitTypeVariation(ITypeIdentity removedTypeIdentity)
        {
            // Returns at once when there are no variations to scan.
            if (this.BenefitTypeVariations == null || !this.BenefitTypeVariations.Any())
            {
                return;
            }

            // Only variations for the given type identity that still have items are touched.
            // ToList takes a snapshot first, because the loop removes entries from the collection
            // it would otherwise be enumerating.
            foreach (var typeVariation in this.BenefitTypeVariations.Where(tv => tv.TreatmentFilter == removedTypeIdentity && tv.TypeVariationItems != null && tv.TypeVariationItems.Any()).ToList())
            {
                // The variation's items are deleted in the unit of work before the variation
                // leaves the collection.
                this.UnitOfWork.Delete(typeVariation.TypeVariationItems);
                if (typeVariation.BelongsTo(this.BenefitTypeVariations))
                {
                    this.BenefitTypeVariations.Remove(typeVariation);
                }
            }
        }

        /// <summary>
        /// Private, aggregated store of risk benefit variations; outside code reads them only
        /// through RiskBenefitVariationList.
        /// </summary>
        [Association("riskBenefitVariations", typeof(RiskBenefitVariation)), Aggregated]
        private XPCollection<RiskBenefitVariation> riskBenefitVariations
        {
            get
            {
                return this.GetCollection<RiskBenefitVariation>("riskBenefitVariations");
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IRiskBenefitVariation> RiskBenefitVariationList
        {
            get
            {
                return this.riskBenefitVariations;
            }
        }

        /// <summary>
        /// Duplicate the risk benefit variation.
        /// </summary>
        /// <param name="sourceRiskVariations">The collection of source risk benefit variations.</param>
        public void DuplicateRiskBenefitVariations(IRiskBenefitVariation[] sourceRiskVariations)
        {
            // Null or empty input is ignored. Each source is copied by the RiskBenefitVariation
            // copy constructor with this strategy as owner. No event is raised, unlike
            // AddRiskBenefitVariation.
            if (sourceRiskVariations != null && sourceRiskVariations.Any())
            {
                foreach (var sourceRiskVariation in sourceRiskVariations)
                {
                    var newRiskVariation = new RiskBenefitVariation(this.UnitOfWork, sourceRiskVariation, this);
                    this.riskBenefitVariations.Add(newRiskVariation);
                }
            }
        }
        /// <summary>
        /// Adds the risk bebefit variation.
        /// </summary>
        public IRiskBenefitVariation AddRiskBenefitVariation()
        {
            // A new variation takes the next position, Count plus one; for example, three existing
            // variations give it hierarchy 4, placing it at the bottom.
            var variation = new RiskBenefitVariation(this.UnitOfWork, this.riskBenefitVariations.Count() + 1);
            variation.Parent = this;
            this.riskBenefitVariations.Add(variation);
            // Listeners are told after the variation is in the collection.
            this.OnRiskBenefitVariationsChanged(variation, ActionType.Add);
            return variation;
        }

        /// <summary>
        /// Occurs when the risk benefit collection changed.
        /// </summary>
        public event EventHandler<CollectionChangedEventArgs<IRiskBenefitVariation>> RiskBenefitVariationsCollectionChanged;
        /// <summary>
        /// Called when [risk benefit variations changed].
        /// </summary>
        /// <param name="riskBenefitVariations">The changed risk benefit variation.</param>
        /// <param name="action">The action.</param>
        protected void OnRiskBenefitVariationsChanged(IRiskBenefitVariation riskBenefitVariations, ActionType action)
        {
            // No handler is called when nobody subscribed.
            if (RiskBenefitVariationsCollectionChanged != null)
                this.RiskBenefitVariationsCollectionChanged.Invoke(this, new CollectionChangedEventArgs<IRiskBenefitVariation>(action, riskBenefitVariations));
        }


        /// <summary>
        /// Removes the risk benefit variation.
        /// </summary>
        /// <param name="riskBenefitVariation">The risk benefit variation.</param>
        /// <exception cref="CNoMatchException"></exception>
        public void RemoveRiskBenefitVariation(Interfaces.Strategy.IRiskBenefitVariation riskBenefitVariation)
        {
            // Only a variation held by this strategy can be removed; any other makes the method
            // throw CNoMatchException, and no Remove event is raised.
            if (riskBenefitVariation.BelongsTo(this.riskBenefitVariations))
            {
                // The variation is first moved to the last position so the remaining ones keep
                // contiguous positions after it is deleted.
                this.adjustHierarchies(riskBenefitVariation);
                ((LorlenoPersistentObject)riskBenefitVariation).Delete();
            }
            else
                throw new CNoMatchException("riskBenefitVariation");
            // Reached only on a successful removal, because the else branch throws.
            this.OnRiskBenefitVariationsChanged(riskBenefitVariation, ActionType.Remove);

        }
        /// <summary>
        /// Moves the given variation down one step at a time until its Hierarchy equals the current
        /// count, the last position. For example, with positions 1 to 4 and the item at 2, it swaps
        /// with 3 and then with 4, leaving the others at 1, 2 and 3.
        /// </summary>
        private void adjustHierarchies(Interfaces.Strategy.IRiskBenefitVariation riskBenefitVariation)
        {
            // The count is taken before deletion, so max is the position the leaving item must
            // reach.
            var max = this.riskBenefitVariations.Count;
            while (riskBenefitVariation.Hierarchy != max)
                this.moveRiskBenefitVariation(riskBenefitVariation, ShiftDirection.Down);
        }

        /// <summary>
        /// Shifts a variation one position up (toward 1) or down by swapping Hierarchy values with
        /// the neighbour at the target position.
        /// </summary>
        private void moveRiskBenefitVariation(Interfaces.Strategy.IRiskBenefitVariation riskBenefitVariation, ShiftDirection direction)
        {
            var swapIndex = 0;
            if (direction == ShiftDirection.Up)
                swapIndex = riskBenefitVariation.Hierarchy - 1;
            else
                swapIndex = riskBenefitVariation.Hierarchy + 1;

            //set up the list for finding the item
            var riskBenefitVariations = this.riskBenefitVariations.ToList();

            // Moves beyond position 1 or beyond the largest hierarchy in use are ignored, so the
            // ends do not wrap.
            if (swapIndex < 1 || swapIndex > riskBenefitVariations.Max(o => o.Hierarchy))
                return;

            // The list is a snapshot of the collection, and the neighbour is looked up by
            // hierarchy value, not by list index.
            var swapObject = riskBenefitVariations.FirstOrDefault(o => o.Hierarchy == swapIndex);
            if (swapObject == null)
            {
                // When no variation holds the target position, the item just takes that empty
                // slot.
                riskBenefitVariation.Hierarchy = swapIndex;
                return;
            }
            else
            {
                // The two hierarchy values are swapped; for example, moving the item at 2 down
                // gives it 3 and gives the neighbour 2.
                var hierarchy = swapObject.Hierarchy;
                swapObject.Hierarchy = riskBenefitVariation.Hierarchy;
                riskBenefitVariation.Hierarchy = hierarchy;
            }
        }

        #region Business Entity Properties

        /// <summary>
        /// Gets or sets the annual labor cost.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}",
         Ruleset = "LaborCost")]
        public double LaborCost
        {
            // Each cost below is validated against an inclusive lower bound of 0 with no upper
            // bound, each in its own ruleset.
            get
            {
                return this.laborCost;
            }
            set
            {
                this.SetPropertyValue("LaborCost", ref this.laborCost, value);
            }
        }


        /// <summary>
        /// Gets or sets the annual service cost.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}",
        Ruleset = "ServiceCost")]
        public double ServiceCost
        {
            get
            {
                return this.serviceCost;
            }
            set
            {
                this.SetPropertyValue("ServiceCost", ref this.serviceCost, value);
            }
        }


        /// <summary>
        /// Gets or sets the annual insurance cost.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}",
        Ruleset = "InsuranceCost")]
        public double InsuranceCost
        {
            get
            {
                return this.insuranceCost;
            }
            set
            {
                this.SetPropertyValue("InsuranceCost", ref this.insuranceCost, value);
            }
        }


        /// <summary>
        /// Gets or sets the annual rent/mortgage cost.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}",
        Ruleset = "RentMortgageCost")]
        public double RentMortgageCost
        {
            get
            {
                return this.rentMortgageCost;
            }
            set
            {
                this.SetPropertyValue("RentMortgageCost", ref this.rentMortgageCost, value);
            }
        }


        /// <summary>
        /// Gets or sets the equipment and facility cost.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}",
        Ruleset = "PlantEquipmentCost")]
        public double PlantEquipmentCost
        {
            get
            {
                return this.plantEquipmentCost;
            }
            set
            {
                this.SetPropertyValue("PlantEquipmentCost", ref this.plantEquipmentCost, value);
            }
        }


        /// <summary>
        /// Gets or sets the other annual costs.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}",
        Ruleset = "OtherCost")]
        public double OtherCost
        {
            get
            {
                return this.otherCost;
            }
            set
            {
                this.SetPropertyValue("OtherCost", ref this.otherCost, value);
            }
        }


        /// <summary>
        /// Gets the calculated operational cost.
        /// </summary>
        public double OperationalCostSum
        {
            get
            {
                // The six costs are summed on each read; nothing is stored, so the total reflects
                // the latest values.
                return this.LaborCost + this.ServiceCost + this.InsuranceCost + this.RentMortgageCost + this.PlantEquipmentCost + this.OtherCost;
            }
        }

        #endregion //Business Entity Properties

        #region Private Properties

        /// <summary>
        /// Get Sum of all Treatment settings in selection
        /// </summary>
        private double totalBudgeDistribution
        {
            // Adds the BudgetDistribution of every treatment setting, expressed as fractions of
            // one. With no treatment settings the total is set to 1.0, so a strategy without
            // treatments passes the distribution check.
            get
            {
                double total = 0.0;
                foreach (var treatment in this.TreatmentSettings)
                {
                    total += treatment.BudgetDistribution;
                }
                if (this.TreatmentSettings == null || this.TreatmentSettings.Count() <= 0)
                {
                    total = 1.0;
                }
                return total;
            }
        }

        #endregion

        /// <summary>
        /// Do the self validation of the object
        /// </summary>
        /// <param name="results">The result for validation.</param>
        [SelfValidation]
        protected void ValidateSelf(ValidationResults results)
        {
            // Adds one validation result, with no key or tag, when the treatment distributions do
            // not total one.
            if (!this.IsBudgetDistributionValid())
            {
                results.AddResult(new ValidationResult("Budget distribution must add up to 100.", this, null, null, null));
            }
        }

        /// <summary>
        /// Check if total budget distribution is valid
        /// </summary>
        /// <returns>True/False</returns>
        public bool IsBudgetDistributionValid()
        {
            // Multiplies by 100 and rounds with the default to-even midpoint rule. For example,
            // 0.333 + 0.333 + 0.334 gives exactly 100; 0.996 gives 99.6, which rounds to 100 and
            // passes; 0.994 gives 99.4, which rounds to 99 and fails. Totals from about 0.995 to
            // 1.005 are accepted.
            return Math.Round(this.totalBudgeDistribution * 100) == 100;
        }

        /// <summary>
        /// Builds the treatment setting for one identity as a TreatmentStrategy owned by this
        /// strategy.
        /// </summary>
        protected override ITreatmentSettings createTreatmentSettings(UnitOfWork session, ITreatmentIdentity identity)
        {
            return new TreatmentStrategy(session, identity, this);
        }

        /// <summary>
        /// Strategies supply no type setting; null is returned for every type identity.
        /// </summary>
        protected override ITypeSettings createTypeSettings(UnitOfWork session, ITypeIdentity identity)
        {
            return null;
        }

        /// <summary>
        /// Builds the service setting for one identity as a ServiceStrategy owned by this strategy.
        /// </summary>
        protected override IServiceSettings createServiceSettings(UnitOfWork session, IServiceIdentity identity)
        {
            return new ServiceStrategy(session, identity, this);
        }

        /// <summary>
        /// Builds the parameter setting for one identity as a ParameterStrategy owned by this
        /// strategy.
        /// </summary>
        protected override IParameterSettings createParameterSettings(UnitOfWork session, Interfaces.Identities.IParameterIdentity identity)
        {
            return new ParameterStrategy(session, identity, this);
        }

        #region ILorlenoPersistentObject Members

        /// <summary>
        /// Explicit interface member that reports the XPO IsDeleted state of this object.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return this.IsDeleted; }
        }

        #endregion
        #region Budget

        /// <summary>
        /// One year's budget within a strategy, stored in the parent's table. Its position in the
        /// hierarchy is the year number, and it owns the funding strategies for that year.
        /// </summary>
        [MapInheritance(MapInheritanceType.ParentTable)]
        public class Budget : HierarchyObject, IBudget
        {
            #region Variables

            private double budgetValue;
            /// <summary>
            /// The owning strategy, stored in the column named Parent, is the other side of the
            /// strategy's budgets association.
            /// </summary>
            [Persistent("Parent"), Association]
            private Strategy parent;

            #endregion //Variables

            #region Constructors

            // Summary:
            //     Initializes a new instance of the Budget class.
            public Budget(UnitOfWork session, int year, IStrategy parent)
                : base(session, year)
            {
                // A budget cannot exist without a strategy; the value is then cast to Strategy,
                // which throws for any other IStrategy implementation.
                if (parent == null)
                    throw new ArgumentNullException("parent");

                // The parent is set through SetPropertyValue so XPO records the association
                // change.
                this.SetPropertyValue("parent", ref this.parent, (Strategy)parent);
                // New budgets start at zero.
                this.BudgetValue = 0;
            }
            /// <summary>
            /// Used by XPO when loading a stored budget; the parent and value come from the store.
            /// </summary>
            protected Budget(UnitOfWork session)
                : base(session)
            {
            }

            #endregion //Constructor

            #region Properties

            public int Year
            {
                // The year is the hierarchy position passed to the base constructor, so it is
                // 1-based.
                get { return this.Hierarchy; }
            }

            /// <summary>
            /// The budget may be zero or any positive amount.
            /// </summary>
            [RangeValidator(0.0, RangeBoundaryType.Inclusive, 0.0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "BudgetValue")]
            public double BudgetValue
            {
                get
                {
                    return this.budgetValue;
                }
                set
                {
                    SetPropertyValue("BudgetValue", ref this.budgetValue, value);
                }
            }

            /// <summary>
            /// Exposes the private parent field for queries under the name Parent.
            /// </summary>
            [PersistentAlias("parent")]
            public IStrategy Parent
            {
                get
                {
                    return this.parent;
                }
            }

            /// <summary>
            /// Aggregated, so the funding strategies are owned by this budget.
            /// </summary>
            [Association(typeof(FundingStrategy)), Aggregated]
            private XPCollection<IFundingStrategy> fundingStrategies
            {
                get { return GetCollection<IFundingStrategy>("fundingStrategies"); }
            }

            public IEnumerable<IFundingStrategy> FundingSettingList
            {
                get { return fundingStrategies; }
            }

            /// <summary>
            /// Adds the funding strategy of a source to this budget.
            /// </summary>
            public IFundingStrategy AddFundingStrategy(IFundingSource fundingSource)
            {
                // The new funding strategy is added without checking for an existing one for the
                // same source, so calling this twice gives two entries.
                var fundingStrategy = new FundingStrategy(UnitOfWork, fundingSource);
                fundingStrategies.Add(fundingStrategy);
                return fundingStrategy;
            }

            /// <summary>
            /// Deletes the funding strategies of a source from this budget.
            /// </summary>
            public void RemoveFundingStrategy(IFundingSource fundingSource)
            {
                // Every funding strategy whose source has the same Oid is deleted. The matches are
                // first copied to a list so the deletes do not change the sequence being
                // enumerated.
                foreach (var fundingStrategy in fundingStrategies.Where(fs => fs.FundingSourceRecord.Oid == fundingSource.Oid).ToList())
                {
                    ((FundingStrategy)fundingStrategy).Delete();
                }
            }

            #endregion Properties

            #region ILorlenoPersistentObject Members

            /// <summary>
            /// Explicit interface member that reports the XPO IsDeleted state of this budget.
            /// </summary>
            bool ILorlenoPersistentObject.IsDeleted
            {
                get { return this.IsDeleted; }
            }

            #endregion
        }
        #endregion //BudgetYear
    }
}
