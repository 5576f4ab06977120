/*
 * Persistent domain object that belongs to a portfolio and owns the parts of one prediction setup.
 * These parts are data, models and strategies; ordered treatment, service, type and parameter
 * identities; simulations; unit cost and lifecycle variations; OCI components with their backlog
 * allocations; risk ratings and risk settings; degradation profiles; ESRI feature services and
 * publish configurations. Most kinds follow one pattern: a private XPO collection, a read-only
 * enumerable, an Add method that creates the object in the same UnitOfWork and raises a
 * CollectionChanged event, and a Remove method that checks membership, deletes, then raises the
 * event. Removals cascade into related objects, and ordered items are first moved to the last
 * position so the remaining positions stay 1..n. Nothing reaches the database until the UnitOfWork
 * is committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Predictor.Base;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.BusinessEntity.Toolkit;
using Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Common.CException;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    /// <summary>
    /// Stored in its own table. Every Add and Remove below works on this template's UnitOfWork, so
    /// created and deleted objects stay pending until that unit of work is committed, for example
    /// through CommitChanges.
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class Template : LorlenoPersistentObject, ITemplate
    {
        /// <summary>
        /// Only the portfolio-taking constructor assigns this link; the other constructors leave it
        /// null. removeDegradationProfile walks Parent.Templates, so it depends on this being set.
        /// </summary>
        [Persistent("Parent")]
        [Association]
        private Portfolio parent;
        /// <summary>
        /// Read-only view of the stored field through the interface type; the alias lets XPO
        /// criteria use Parent while persistence goes through the private field.
        /// </summary>
        [PersistentAlias("parent")]
        public IPortfolio Parent
        {
            get
            {
                return parent;
            }
        }

        string shortDescription;

        /// <summary>
        /// Checked under the ShortDescription ruleset: at least one character is required and the
        /// upper bound is ignored. Size(-1) maps the column to unlimited length.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "ShortDescription")]
        [Size(-1)]
        public string ShortDescription
        {
            get
            {
                return shortDescription;
            }
            set
            {
                // Trimming happens before storing, so "  Roads  " is saved as "Roads" and a
                // whitespace-only "   " becomes "", which then fails the length rule; null passes
                // through unchanged.
                string trimmedValue = value != null ? value.Trim() : null;
                SetPropertyValue("ShortDescription", ref shortDescription, trimmedValue);
            }
        }

        string longDescription;

        [Size(-1)]
        public string LongDescription
        {
            get
            {
                return longDescription;
            }
            set
            {
                // Trimmed the same way as ShortDescription but without a validator, so empty or
                // null is accepted.
                string trimmedValue = value != null ? value.Trim() : null;
                SetPropertyValue("LongDescription", ref longDescription, trimmedValue);
            }
        }

        /// <summary>
        /// Aggregated, so the presets are owned by this template and deleted together with it.
        /// </summary>
        [Association(typeof(OptimisationPreset))]
        [Aggregated]
        private XPCollection<IOptimisationPreset> optimisationpresets { get { return GetCollection<IOptimisationPreset>("optimisationpresets"); } }

        public IEnumerable<IOptimisationPreset> OptimisationPresets
        {
            get { return optimisationpresets; }
        }

        /// <summary>
        /// The preset is tied to this template through its constructor; this method does not add it
        /// to the collection itself and raises no event.
        /// </summary>
        public IOptimisationPreset AddOptimisationPreset()
        {
            var op = new OptimisationPreset(UnitOfWork, this);
            return op;
        }

        #region Components

        /// <summary>
        /// One aggregated association holds data, models and strategies together; Datas, Models and
        /// Strategies pick entries out of it by interface type with GetChildTypeList, so each view
        /// is rebuilt on every read.
        /// </summary>
        [Association(typeof(TemplateComponent))]
        [Aggregated]
        private XPCollection<ITemplateComponent> components
        {
            get { return GetCollection<ITemplateComponent>("components"); }
        }

        /// <summary>
        /// Shared removal for every component kind. Membership in this template's components is
        /// checked first, then the object is deleted through its concrete TemplateComponent type. A
        /// component from elsewhere raises ArgumentOutOfRangeException and nothing is deleted.
        /// </summary>
        void removeTemplateComponent(ITemplateComponent component)
        {
            if (component.BelongsTo(components))
            {
                var donTemplateComponent = (TemplateComponent) component;
                donTemplateComponent.Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("component", "Object not found in the collection!");
            }
        }

        public IEnumerable<ITemplateComponent> Components
        {
            get { return components; }
        }

        #region Data Collection

        public IEnumerable<IData> Datas
        {
            get { return components.GetChildTypeList<ITemplateComponent, IData>(); }
        }

        /// <summary>
        /// The Data constructor receives this template; subscribers get ActionType.Add once the
        /// object exists.
        /// </summary>
        public IData AddData()
        {
            var d = new Data(UnitOfWork,this);
            OnDatasChanged(d,ActionType.Add);
            return d;
        }

        public void RemoveData(IData data)
        {
            // Raw data is cleared only for a component that belongs here. removeTemplateComponent
            // then deletes it, or throws for a foreign one before any Remove event is raised.
            if (data != null && data.BelongsTo(components))
            {
                data.ClearRawData();
            }
            removeTemplateComponent(data);
            OnDatasChanged(data, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IData>> DataCollectionChanged;

        /// <summary>
        /// Like every OnXxxChanged helper in this class, it raises the event only when a handler is
        /// attached.
        /// </summary>
        protected void OnDatasChanged(IData data, ActionType action)
        {
            if (DataCollectionChanged != null)
                DataCollectionChanged(this, new CollectionChangedEventArgs<IData>(action, data));
        }

        #endregion

        #region Model Collection
        public IEnumerable<IModel> Models
        {
            get { return components.GetChildTypeList<ITemplateComponent, IModel>(); }
        }

        public IModel AddModel()
        {
            var m = new Model(UnitOfWork,this);
            OnModelsChanged(m,ActionType.Add);
            return m;
        }

        public void RemoveModel(IModel model)
        {
            // Unlike RemoveData, no clean-up runs before the model is deleted.
            removeTemplateComponent(model);
            OnModelsChanged(model, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IModel>> ModelCollectionChanged;

        protected void OnModelsChanged(IModel model, ActionType action)
        {
            if (ModelCollectionChanged != null)
                ModelCollectionChanged(this, new CollectionChangedEventArgs<IModel>(action, model));
        }
        #endregion

        #region Strategy Collection

        public IEnumerable<IStrategy> Strategies
        {
            get { return components.GetChildTypeList<ITemplateComponent, IStrategy>(); }
        }

        /// <summary>
        /// Unlike AddData and AddModel, creating a strategy raises no StrategyCollectionChanged
        /// event; only removal raises one.
        /// </summary>
        public IStrategy AddStrategy()
        {
            return new Strategy(UnitOfWork,this);
        }

        public void RemoveStrategy(IStrategy strategy)
        {
            removeTemplateComponent(strategy);
            OnStrategysChanged(strategy, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IStrategy>> StrategyCollectionChanged;

        protected void OnStrategysChanged(IStrategy strategy, ActionType action)
        {
            if (StrategyCollectionChanged != null)
                StrategyCollectionChanged(this, new CollectionChangedEventArgs<IStrategy>(action, strategy));
        }

        #endregion

        #endregion

        #region Identities

        #region Model Identities

        /// <summary>
        /// One aggregated collection stores treatment, service, type and parameter identities
        /// together; each typed property filters it by interface and sorts by hierarchy.
        /// </summary>
        [Association(typeof(Identity))]
        [Aggregated]
        private XPCollection<IIdentity> modelIdentities { get { return GetCollection<IIdentity>("modelIdentities"); } }

        /// <summary>
        /// Before deleting, the identity is shifted to the highest position of its own kind, so the
        /// identities left behind keep consecutive Hierarchy values.
        /// </summary>
        void removeModelIdentity(IIdentity id)
        {
            if (id.BelongsTo(modelIdentities))
            {
                moveToBottom(id);
                var modelId = (Identity)id;
                modelId.Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("id", "Object not found in the collection!");
            }
        }

        #endregion

        #region Type

        /// <summary>
        /// Used by RemoveTypeIdentity after the identity itself is deleted; every strategy of this
        /// template drops its benefit type variation for that identity.
        /// </summary>
        public void removeTypeVariation(ITypeIdentity identity)
        {
            foreach (var strategy in Strategies)
            {
                strategy.RemoveBenefitTypeVariation(identity);
            }
        }

        #endregion

        #region Treatment Identities

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentIdentity> TreatmentIdentities
        {
            get
            {
                // The list from GetChildTypeList is sorted in place with HierarchyObjectComparer,
                // so callers get treatment identities in position order.
                var identities = modelIdentities.GetChildTypeList<IIdentity, ITreatmentIdentity>();
                identities.Sort(HierarchyObjectComparer<ITreatmentIdentity>.Instance);
                return identities;
            }
        }

        public ITreatmentIdentity AddTreatmentIdentity()
        {
            // The new identity takes the next position: with three treatment identities it gets
            // Hierarchy 4. This relies on positions running 1..n, which removal keeps by moving
            // the removed identity to the bottom first.
            var id = new TreatmentIdentity(UnitOfWork, TreatmentIdentities.Count() + 1, this);
            OnTreatmentIdentitiesChanged(id, ActionType.Add);
            return id;
        }

        public void RemoveTreatmentIdentity(ITreatmentIdentity identity)
        {
            // Before the identity goes, every strategy's treatment settings that point at it
            // (matched by Oid) have their treatment cost variations deleted.
            foreach (var strategy in Strategies)
            {
                foreach (var treatmentStrategy in strategy.TreatmentSettings.Where(t => t.Identity.Oid == identity.Oid))
                {
                    // The concrete TreatmentStrategy type is used to reach
                    // TreatmentCostVariations, which UnitOfWork.Delete removes as a whole.
                    var ts = (Lorleno.Client.BusinessEntity.Predictor.Strategy.TreatmentStrategy)treatmentStrategy;
                    UnitOfWork.Delete(ts.TreatmentCostVariations);
                }
            }
            // Deletion happens only after the dependent cost variations are gone; the Remove event
            // follows.
            removeModelIdentity(identity);
            OnTreatmentIdentitiesChanged(identity, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<ITreatmentIdentity>> TreatmentIdentitiesCollectionChanged;
        protected void OnTreatmentIdentitiesChanged(ITreatmentIdentity identity, ActionType action)
        {
            if (TreatmentIdentitiesCollectionChanged != null)
                TreatmentIdentitiesCollectionChanged(this, new CollectionChangedEventArgs<ITreatmentIdentity>(action, identity));
        }

        #endregion

        #region Service Identities

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IServiceIdentity> ServiceIdentities
        {
            get
            {
                var identities = modelIdentities.GetChildTypeList<IIdentity, IServiceIdentity>();
                identities.Sort(HierarchyObjectComparer<IServiceIdentity>.Instance);
                return identities;
            }
        }

        public IServiceIdentity AddServiceIdentity()
        {
            var id = new ServiceIdentity(UnitOfWork, ServiceIdentities.Count() + 1, this);
            OnServiceIdentitiesChanged(id, ActionType.Add);
            return id;
        }

        public void RemoveServiceIdentity(IServiceIdentity identity)
        {
            // Every treatment setting of every strategy is asked to drop its cost variation for
            // this service identity, whichever treatment it belongs to.
            foreach (var strategy in Strategies)
            {
                foreach (ITreatmentStrategy treatmentStrategy in  strategy.TreatmentSettings)
                {
                    ((Lorleno.Client.BusinessEntity.Predictor.Strategy.TreatmentStrategy)treatmentStrategy).RemoveTreatmentCostVariation(identity);
                }
            }
            removeModelIdentity(identity);
            OnServiceIdentitiesChanged(identity, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IServiceIdentity>> ServiceIdentitiesCollectionChanged;
        protected void OnServiceIdentitiesChanged(IServiceIdentity identity, ActionType action)
        {
            if (ServiceIdentitiesCollectionChanged != null)
                ServiceIdentitiesCollectionChanged(this, new CollectionChangedEventArgs<IServiceIdentity>(action, identity));
        }

        #endregion

        #region Type Identities

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITypeIdentity> TypeIdentities
        {
            get
            {
                var identities = modelIdentities.GetChildTypeList<IIdentity, ITypeIdentity>();
                identities.Sort(HierarchyObjectComparer<ITypeIdentity>.Instance);
                return identities;
            }
        }

        public ITypeIdentity AddTypeIdentity()
        {
            // Next position after the current type identities, e.g. 2 existing gives Hierarchy 3.
            var id = new TypeIdentity(UnitOfWork, TypeIdentities.Count() + 1 , this );
            OnTypeIdentitiesChanged(id,ActionType.Add);
            return id;
        }

        public void RemoveTypeIdentity(ITypeIdentity identity)
        {
            // The order is the reverse of the treatment and service removals: the identity is
            // deleted first, and the strategies' benefit type variations are cleared afterwards.
            removeModelIdentity(identity);
            removeTypeVariation(identity);
            OnTypeIdentitiesChanged(identity,ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<ITypeIdentity>> TypeIdentitiesCollectionChanged;
        protected void OnTypeIdentitiesChanged(ITypeIdentity identity, ActionType action)
        {
            if (TypeIdentitiesCollectionChanged != null)
                TypeIdentitiesCollectionChanged(this, new CollectionChangedEventArgs<ITypeIdentity>(action, identity));
        }

        #endregion

        #region Parameter Identities

        /// <summary>
        /// Moves an identity one step at a time to the last position of its own kind. Example:
        /// treatment identities at 1, 2 and 3, removing the one at 1. It swaps with 2, then with 3,
        /// and ends at 3, while the other two now sit at 1 and 2. Any other identity type raises
        /// CNoMatchException.
        /// </summary>
        void moveToBottom<T>(T identity) where T : IIdentity
        {
            int maxHierarchy;
            // The target maximum is read once before the loop; each MoveIdentity call moves the
            // identity down by one.
            if (identity is TreatmentIdentity) maxHierarchy = TreatmentIdentities.Max(o => o.Hierarchy);
            else if (identity is TypeIdentity) maxHierarchy = TypeIdentities.Max(o => o.Hierarchy);
            else if (identity is ServiceIdentity) maxHierarchy = ServiceIdentities.Max(o => o.Hierarchy);
            else if (identity is ParameterIdentity) maxHierarchy = ParameterIdentities.Max(o => o.Hierarchy);
            else throw new CNoMatchException("IndentityType");

            while (identity.Hierarchy != maxHierarchy)
                MoveIdentity(identity, ShiftDirection.Down);
        }

        /// <summary>
        /// Shifts an identity one place up or down among identities of the same kind. An identity
        /// not held by this template raises ArgumentOutOfRangeException before anything changes.
        /// </summary>
        public void MoveIdentity<T>(T identity, ShiftDirection direction) where T : IIdentity
        {
            if (!((IIdentity)identity).BelongsTo(modelIdentities)) throw new ArgumentOutOfRangeException("identity", "The given identity does not belong to this template.");
            // Target position: one less for Up, one more for Down.
            var hier = getSwapIndex(identity.Hierarchy, direction);
            List<IIdentity> identities;
            if (identity is TreatmentIdentity)
                identities = TreatmentIdentities.Cast<IIdentity>().ToList();

            else if (identity is ServiceIdentity)
                identities = ServiceIdentities.Cast<IIdentity>().ToList();

            else if (identity is TypeIdentity)
                identities = TypeIdentities.Cast<IIdentity>().ToList();

            else if (identity is ParameterIdentity)
                identities = ParameterIdentities.Cast<IIdentity>().ToList();

            else
                throw new CNoMatchException("IdentityType");

            // Moving past either end does nothing. Up from 1 targets 0, and Down from the highest
            // position targets max + 1; both return unchanged.
            if (hier < 1 || hier > identities.Max(o => o.Hierarchy)) return;

            // If no sibling holds the target position, the identity simply takes it. Otherwise the
            // two swap Hierarchy values, so the set of positions in use stays the same.
            var swapId = identities.Where(o => o.Hierarchy == hier).DefaultIfEmpty(null).First();
            if (swapId == null)
            {
                identity.Hierarchy = hier;
                return;
            }

            var tempHier = identity.Hierarchy;
            identity.Hierarchy = swapId.Hierarchy;
            swapId.Hierarchy = tempHier;
        }

        /// <summary>
        /// Maps a position and direction to the neighbouring position: 3 with Up gives 2, 3 with
        /// Down gives 4. Bounds are checked by the callers.
        /// </summary>
        int getSwapIndex(int hierarchy, ShiftDirection direction)
        {
            int index = 0;
            if (direction == ShiftDirection.Up)
                index = hierarchy - 1;
            else index = hierarchy + 1;
            return index;
        }

        #endregion

        #endregion

        #region Simulations

        [Association(typeof(Simulation))]
        [Aggregated]
        private XPCollection<ISimulation> simulations { get { return GetCollection<ISimulation>("simulations"); } }

        public IEnumerable<ISimulation> Simulations
        {
            get { return simulations; }
        }

        /// <summary>
        /// Only the data component's ParentTemplate is compared with this template; a mismatch
        /// throws ArgumentException naming the data argument.
        /// </summary>
        public ISimulation AddSimulation(IData data, IModel model, IStrategy strategy)
        {
            if (!data.ParentTemplate.Equals(this))
                throw new ArgumentException("The given components do not belong to this template.", "data");

            // The Simulation is built from the three components and the UnitOfWork; subscribers
            // get ActionType.Add afterwards.
            var sim = new Simulation(UnitOfWork,data, model, strategy);
            OnSimulationsChanged(sim, ActionType.Add);
            return sim;
        }

        public event EventHandler<CollectionChangedEventArgs<ISimulation>> SimulationCollectionChanged;

        protected void OnSimulationsChanged(ISimulation simulation, ActionType action)
        {
            if (SimulationCollectionChanged != null)
                SimulationCollectionChanged(this, new CollectionChangedEventArgs<ISimulation>(action, simulation));
        }

        public void RemoveSimulation(ISimulation simulation)
        {
            // For a simulation held here, its publish configuration and ESRI layer are removed
            // first through RemoveEsriPublishConfiguration, which raises its own event, and only
            // then is the simulation deleted.
            if (simulation.BelongsTo(simulations))
            {
                if (simulation.EsriPublishConfig !=null) //remove the publish configuration of this simulation together with its layer
                {
                    RemoveEsriPublishConfiguration(simulation.EsriPublishConfig);
                }
                var sim = (Simulation)simulation;
                
                sim.Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("simulation", "Object not found in the collection!");
            }
            // Reached only after a successful delete, since a foreign simulation throws above.
            OnSimulationsChanged(simulation, ActionType.Remove);
        }

        #endregion

        #region UnitCost Variation

        /// <summary>
        /// Aggregated, so unit cost variations are owned by this template and deleted with it.
        /// </summary>
        [Association(typeof(UnitCostVariation))]
        [Aggregated]
        private XPCollection<IVariation> unitCostVariations { get { return GetCollection<IVariation>("unitCostVariations"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IVariation> UnitCostVariations
        {
            get { return unitCostVariations; }
        }

        public IVariation AddUnitCostVariation()
        {
            var uc = new UnitCostVariation(UnitOfWork,this);
            OnUnitCostVariationChanged(uc,ActionType.Add);
            return uc;
        }

        public event EventHandler<CollectionChangedEventArgs<IVariation>> UnitCostVariationCollectionChanged;

        /// <summary>
        /// Before notifying, the components collection is loaded if it is not yet, and every
        /// strategy loads its treatment settings. Handlers that go through Strategies therefore
        /// reach strategies whose treatment settings are already loaded.
        /// </summary>
        protected void OnUnitCostVariationChanged(IVariation variation, ActionType action)
        {
            if (!components.IsLoaded)
                components.Load();

            foreach (var strategy in Strategies)
            {
                strategy.LoadTreatmentSettingsIfHavent();
            }
            if (UnitCostVariationCollectionChanged != null)
            {
                var args = new CollectionChangedEventArgs<IVariation>(action, variation);
                UnitCostVariationCollectionChanged(this, args);
            }
                
        }

        public void RemoveUnitCostVariation(IVariation variation)
        {
            if (variation.BelongsTo(unitCostVariations))
            {
                var v = (UnitCostVariation)variation;
                v.Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("variation", "Object not found in the collection!");
            }
            // Runs after Delete, so the loading in the change handler sees the state after
            // removal.
            OnUnitCostVariationChanged(variation,ActionType.Remove);
        }

        #endregion

        #region LifeCycle Variation

        [Association(typeof(LifeCycleVariation))]
        [Aggregated]
        private XPCollection<IVariation> lifeCycleVariations { get { return GetCollection<IVariation>("lifeCycleVariations"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IVariation> LifeCycleVariations
        {
            get { return lifeCycleVariations; }
        }

        public IVariation AddLifeCycleVariation()
        {
            var lc = new LifeCycleVariation(UnitOfWork, this);
            OnLifeCycleVariationChanged(lc, ActionType.Add);
            return lc;
        }

        public event EventHandler<CollectionChangedEventArgs<IVariation>> LifeCycleVariationCollectionChanged;

        /// <summary>
        /// Same preparation as for unit cost variations, except that each model loads its service
        /// settings instead of strategies loading treatment settings.
        /// </summary>
        protected void OnLifeCycleVariationChanged(IVariation variation, ActionType action)
        {
            if (!components.IsLoaded)
                components.Load();

            foreach (var model in Models)
            {
                model.LoadServiceSettingsIfHavent();
            }

            if (LifeCycleVariationCollectionChanged != null)
            {
                var args = new CollectionChangedEventArgs<IVariation>(action, variation);
                LifeCycleVariationCollectionChanged(this, args);
            }
        }

        public void RemoveLifeCycleVariation(IVariation variation)
        {
            // A variation from another template or of the other variation kind raises
            // ArgumentOutOfRangeException.
            if (variation.BelongsTo(lifeCycleVariations))
            {
                var v = (LifeCycleVariation)variation;
                v.Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("variation", "Object not found in the collection!");
            }
            OnLifeCycleVariationChanged(variation, ActionType.Remove);
        }

        #endregion

        #region AssetCategory

        string _assetCategoryId;
        /// <summary>
        /// Unlike the descriptions, this value is stored as given, without trimming. The validator
        /// under its own ruleset requires at least one character.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "AssetCategoryId")]
        [Size(-1)]
        public string AssetCategoryId
        {
            get
            {
                return _assetCategoryId;
            }
            set
            {
                SetPropertyValue("AssetCategoryId", ref _assetCategoryId, value);
            }
        }

        string _assetCategoryLabel;
        /// <summary>
        /// Same rule as AssetCategoryId, under the AssetCategoryLabel ruleset.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "AssetCategoryLabel")]
        [Size(-1)]
        public string AssetCategoryLabel
        {
            get
            {
                return _assetCategoryLabel;
            }
            set
            {
                SetPropertyValue("AssetCategoryLabel", ref _assetCategoryLabel, value);
            }
        }

        string _networkMeasureUnit;
        /// <summary>
        /// No validator, so empty or null is accepted.
        /// </summary>
        [Size(-1)]
        public string NetworkMeasureUnit
        {
            get
            {
                return _networkMeasureUnit;
            }
            set
            {
                SetPropertyValue("NetworkMeasureUnit", ref _networkMeasureUnit, value);
            }
        }

        #endregion

        #region OciComponent

        [Association (typeof(OciComponent))]
        [Aggregated]
        XPCollection<IOciComponent> ociComponents { get { return GetCollection<IOciComponent>("ociComponents"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IOciComponent> OciComponents
        {
            get
            {
                return ociComponents;
            }
        }

        /// <summary>
        /// The component is added to ociComponents, announced, and then given a backlog allocation
        /// keyed on its Oid. Every OCI component created here therefore has the matching allocation
        /// that RemoveOciComponent later looks up.
        /// </summary>
        public IOciComponent AddOciComponent()
        {
            var ao = new OciComponent(UnitOfWork, this);
            ociComponents.Add(ao);
            OnOciComponentsChanged(ao,ActionType.Add);
            AddBacklogAllocation(ao.Oid); //Create default backlogallocation for the new oci
            return ao;
        }

        /// <summary>
        /// The "OSI" short description is exactly what AddRiskSettings searches for when it picks
        /// the LofIndex component.
        /// </summary>
        public IOciComponent AddDefaulOsiComponent()
        {
            var ao = AddOciComponent();
            ao.ShortDescription = "OSI";
            return ao;
        }

        public void RemoveOciComponent(IOciComponent ociComponent)
        {
            if (ociComponent.BelongsTo(ociComponents))
            {
                var ao = (OciComponent) ociComponent;
                ao.Delete();
            }
            else
            {
                // A foreign component raises CNoMatchException here, not the
                // ArgumentOutOfRangeException used by most other removals.
                throw new CNoMatchException("ociComponent");
            }

            // The Remove event is raised before the backlog allocation is removed, so handlers run
            // while the allocation still exists.
            OnOciComponentsChanged(ociComponent,ActionType.Remove);

            // The allocation is found by comparing its stored OciComponentOid string with the
            // component's Oid formatted by ToString. A component with no allocation is removed
            // without error.
            var ba =
                backlogAllocations.FirstOrDefault(
                    b => b.OciComponentOid == ((ILorlenoPersistentObject)ociComponent).Oid.ToString());
            if (ba != null)
            {
                RemoveBacklogAllocation(ba); // delete the backlog allocation of the removed component
            }
        }

        public event EventHandler<CollectionChangedEventArgs<IOciComponent>> OciComponentCollectionChanged;
        protected void OnOciComponentsChanged(IOciComponent ociComponent, ActionType action)
        {
            if (OciComponentCollectionChanged != null)
                OciComponentCollectionChanged(this, new CollectionChangedEventArgs<IOciComponent>(action, ociComponent));
        }

        #endregion

        #region Parameter Identities

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IParameterIdentity> ParameterIdentities
        {
            get
            {
                // Sorted in place by hierarchy, like the other identity views.
                var identities = modelIdentities.GetChildTypeList<IIdentity, IParameterIdentity>();
                identities.Sort(HierarchyObjectComparer<IParameterIdentity>.Instance);
                return identities;
            }
        }

        public IParameterIdentity AddParameterIdentity()
        {
            // Next position after the existing parameter identities, e.g. none existing gives
            // Hierarchy 1.
            var id = new ParameterIdentity(UnitOfWork, ParameterIdentities.Count() + 1, this);
            OnParameterIdentitiesChanged(id, ActionType.Add);
            return id;
        }

        public void RemoveParameterIdentity(IParameterIdentity identity)
        {
            removeModelIdentity(identity);
            OnParameterIdentitiesChanged(identity, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IParameterIdentity>> ParameterIdentitiesCollectionChanged;
        protected void OnParameterIdentitiesChanged(IParameterIdentity identity, ActionType action)
        {
            if (ParameterIdentitiesCollectionChanged != null)
                ParameterIdentitiesCollectionChanged(this, new CollectionChangedEventArgs<IParameterIdentity>(action, identity));
        }

        #endregion

        #region Degradation

        /// <summary>
        /// This is not an association. The profiles come from the separate collection that
        /// AfterConstruction and OnLoaded build on this template's UnitOfWork.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IDegradationProfile> DegradationProfiles
        {
            get { return degradationProfiles; }

        }

        /// <summary>
        /// Set in the session-only constructor, then replaced in AfterConstruction and OnLoaded by
        /// a collection bound to the UnitOfWork.
        /// </summary>
        private XPCollection<DegradationProfile> degradationProfiles;

        public IDegradationProfile AddDegradationProfile()
        {
            // The profile is created without a reference to this template; adding it to
            // degradationProfiles is what makes it appear in DegradationProfiles.
            var dp = new DegradationProfile(UnitOfWork, true);
            degradationProfiles.Add(dp);
            OnDegradationProfilesChanged(dp, ActionType.Add);
            return dp;
        }

        public void RemoveDegradationProfile(IDegradationProfile degradationProfile)
        {
            removeDegradationProfile(degradationProfile);
            OnDegradationProfilesChanged(degradationProfile, ActionType.Remove);
        }

        void removeDegradationProfile(IDegradationProfile degradationProfile)
        {
            // Membership is checked against DegradationProfiles; a profile not in it raises
            // ArgumentOutOfRangeException.
            bool isMember = degradationProfile.BelongsTo(DegradationProfiles);
            if (isMember)
            {
                //service models using the profile to be removed get the generic default
                foreach (var template in Parent.Templates)
                {
                    // Every service setting, in every model, in every template of the same
                    // portfolio, that references this profile by Oid is reassigned to the generic
                    // default profile by name before the profile is deleted.
                    foreach (var serviceModel in template.Models.SelectMany(m => m.ServiceSettings.Where(s => s.DegradationProfile.Oid == degradationProfile.Oid)))
                    {
                        serviceModel.AssignDegradationProfile(Interfaces.Constants.GenericDefaultDegradation.Name);
                    }
                }

                //remove item
                var dp = (DegradationProfile)degradationProfile;
                dp.Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("degradationProfile", "Object not found in the collection!");
            }
        }

        public event EventHandler<CollectionChangedEventArgs<IDegradationProfile>> DegradationProfilesCollectionChanged;
        protected void OnDegradationProfilesChanged(IDegradationProfile degradationProfile, ActionType action)
        {
            if (DegradationProfilesCollectionChanged != null)
                DegradationProfilesCollectionChanged(this, new CollectionChangedEventArgs<IDegradationProfile>(action, degradationProfile));
        }

        #endregion

        #region ESRI Arcgis

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IEsriFeatureService> EsriFeatureServices
        {
            get { return esriFeatureServices; }
        }

        /// <summary>
        /// Built and replaced the same way as degradationProfiles, so it is not tied to this
        /// template by an association.
        /// </summary>
        private XPCollection<EsriFeatureService> esriFeatureServices;

        public IEsriFeatureService AddEsriFeatureServices(string name, string description, string getTokenUrl, string serviceUrl, int securityType, bool isSecureSite)
        {
            // The service is created with the supplied connection settings. The Add event is
            // raised before the service is put into esriFeatureServices, so handlers reading
            // EsriFeatureServices do not see it yet.
            var f = new EsriFeatureService(UnitOfWork) {Name = name, Description = description, GetTokenUrl = getTokenUrl, ServiceUrl = serviceUrl, AuthType = securityType, IsSecuredSite = isSecureSite };
            OnEsriFeatureServicesChanged(f,ActionType.Add);
            esriFeatureServices.Add(f);
            return f;
        }

        public void RemoveEsriFeatureServices(IEsriFeatureService service)
        {
            
           // Membership is checked against the UnitOfWork-bound collection; a foreign service
           // raises ArgumentOutOfRangeException and nothing is deleted.
           if(service.BelongsTo(esriFeatureServices))
           {
               var ef = (EsriFeatureService) service;
               ef.Delete();
           }
           else
           {
               throw new ArgumentOutOfRangeException("service", "Object not found in the collection!");
           }
            OnEsriFeatureServicesChanged(service,ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IEsriFeatureService>> EsriFeatureServicesCollectionChanged;
        protected void OnEsriFeatureServicesChanged(IEsriFeatureService service, ActionType action)
        {
            if (EsriFeatureServicesCollectionChanged != null)
                EsriFeatureServicesCollectionChanged(this, new CollectionChangedEventArgs<IEsriFeatureService>(action, service));
        }

        #endregion

        #region Backlog Allocation
        /// <summary>
        /// Unlike the other association collections here, this one is public and uses a named
        /// association.
        /// </summary>
        [Association("BacklogAllocations", typeof(BacklogAllocation))]
        [Aggregated]
        public XPCollection<IBacklogAllocation> backlogAllocations =>
            GetCollection<IBacklogAllocation>(nameof(backlogAllocations));

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IBacklogAllocation> BacklogAllocations { get { return backlogAllocations; } }

        /// <summary>
        /// ociComponentId is passed to the BacklogAllocation constructor; RemoveOciComponent later
        /// matches allocations by the string form of that id.
        /// </summary>
        public IBacklogAllocation AddBacklogAllocation(Guid ociComponentId)
        {
            var backlogAllocation = new BacklogAllocation(UnitOfWork, ociComponentId, this);
            // Handlers run before the allocation is put into backlogAllocations.
            OnBacklogAllocationsChanged(backlogAllocation, ActionType.Add);
            backlogAllocations.Add(backlogAllocation);
            return backlogAllocation;
        }

        public void RemoveBacklogAllocation(IBacklogAllocation backlogAllocation)
        {
            if (backlogAllocation.BelongsTo(backlogAllocations))
            {
                ((BacklogAllocation)backlogAllocation).Delete();
            }
            else
            {
                // A foreign allocation raises CNoMatchException, like OCI components.
                throw new CNoMatchException("backlogAllocation");
            }
            OnBacklogAllocationsChanged(backlogAllocation, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IBacklogAllocation>> BacklogAllocationsCollectionChanged;
        protected void OnBacklogAllocationsChanged(IBacklogAllocation backlogAllocation, ActionType action)
        {
            BacklogAllocationsCollectionChanged?.Invoke(this, new CollectionChangedEventArgs<IBacklogAllocation>(action, backlogAllocation));
        }

        #endregion


        #region BacklogThreshold
        int _backlogThreshold;
        /// <summary>
        /// The lower bound 0 is exclusive and the upper bound 5 inclusive, so valid values are 1
        /// through 5. The value-setting constructors start it at 3.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Exclusive, 5, RangeBoundaryType.Inclusive)]
        public int BacklogThreshold
        {
            get { return _backlogThreshold; }
            set { SetPropertyValue(nameof(BacklogThreshold), ref _backlogThreshold, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// A portfolio is required: null throws ArgumentNullException. It is stored through
        /// SetPropertyValue, which sets the association. This constructor calls base directly
        /// rather than the session-only constructor, so degradationProfiles and esriFeatureServices
        /// are filled by AfterConstruction or OnLoaded, not here.
        /// </summary>
        public Template(UnitOfWork session, IPortfolio portfolio, string assetCategoryId, string assetCategoryLabel)
            : base(session)
        {
            if (portfolio == null) throw new ArgumentNullException("portfolio");
            SetPropertyValue("parent", ref parent, (Portfolio)portfolio);
            AssetCategoryId = assetCategoryId;
            AssetCategoryLabel = assetCategoryLabel;
            BacklogThreshold = 3;
        }

        /// <summary>
        /// Same initialisation without a portfolio, so Parent stays null.
        /// </summary>
        public Template(UnitOfWork session, string assetCategoryId, string assetCategoryLabel) : base(session)
        {
            AssetCategoryId = assetCategoryId;
            AssetCategoryLabel = assetCategoryLabel;
            BacklogThreshold = 3;
        }

        /// <summary>
        /// Placeholder collections with no session; AfterConstruction and OnLoaded replace both.
        /// </summary>
        public Template(UnitOfWork session) : base(session)
        {
            degradationProfiles = new XPCollection<DegradationProfile>();
            esriFeatureServices = new XPCollection<EsriFeatureService>();
        }

        #endregion

        #region Custom post construct

        /// <summary>
        /// Binds both collections to this template's UnitOfWork and reloads them. No criteria are
        /// given, so their contents are not filtered by this template.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.degradationProfiles = new XPCollection<DegradationProfile>(UnitOfWork);
            this.degradationProfiles.Reload();

            this.esriFeatureServices = new XPCollection<EsriFeatureService>(UnitOfWork);
            this.esriFeatureServices.Reload();
        }

        /// <summary>
        /// The same rebuild for a template read from the database, so loaded and newly created
        /// templates expose collections of the same kind.
        /// </summary>
        protected override void OnLoaded()
        {
            this.degradationProfiles = new XPCollection<DegradationProfile>(UnitOfWork);
            this.degradationProfiles.Reload();

            this.esriFeatureServices = new XPCollection<EsriFeatureService>(UnitOfWork);
            this.esriFeatureServices.Reload();
        }
        #endregion

        #region Other methods
        [Association(typeof (EsriPublishConfig))]
        [Aggregated]
        private XPCollection<IEsriPublishConfig> esriPublishConfigurations
        {
            get { return GetCollection<IEsriPublishConfig>("esriPublishConfigurations"); }
        }

        public IEnumerable<IEsriPublishConfig> EsriPublishConfigurations
        {
            get { return esriPublishConfigurations; }
        }

        /// <summary>
        /// Marks the layer as a publish layer and keeps one configuration per simulation. A
        /// configuration already pointing at the same simulation Oid gets the new layer; otherwise
        /// a new configuration is created and added. The event reports ActionType.Add in both
        /// cases.
        /// </summary>
        public IEsriPublishConfig AddEsriPublishConfiguration(IEsriFeatureLayer esriLayer, ISimulation simulation)
        {
           
            esriLayer.IsPublishLayer = true;
            var pc = esriPublishConfigurations.FirstOrDefault(c => c.Simulation != null && c.Simulation.Oid == simulation.Oid);
            if (pc == null)
            {
                pc=new EsriPublishConfig(UnitOfWork, this)  {Simulation = simulation, EsriLayer=esriLayer};
                esriPublishConfigurations.Add(pc);
            }
            else
            {
                pc.EsriLayer = esriLayer;
            }
            OnPublishConfigurationChanged(pc, ActionType.Add);
            return pc;
        }

        public void RemoveEsriPublishConfiguration(IEsriPublishConfig publishConfiguration)
        {
            // A null configuration is ignored.
            if (publishConfiguration == null) return;

            if (publishConfiguration.BelongsTo(esriPublishConfigurations))
            {
                // The layer is deleted and the reference cleared before the configuration itself
                // is deleted.
                if (publishConfiguration.EsriLayer != null)
                {
                    ((EsriFeatureLayer)publishConfiguration.EsriLayer).Delete();
                    publishConfiguration.EsriLayer = null;
                }
                ((EsriPublishConfig)publishConfiguration).Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("publishConfiguration", "Object not found in the collection!");
            }
            OnPublishConfigurationChanged(publishConfiguration, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IEsriPublishConfig>> PublishConfigurationCollectionChanged;
        protected void OnPublishConfigurationChanged(IEsriPublishConfig configuration, ActionType action)
        {
            if (PublishConfigurationCollectionChanged != null)
                PublishConfigurationCollectionChanged(this, new CollectionChangedEventArgs<IEsriPublishConfig>(action, configuration));
        }
        #endregion




        #region RiskRating
        [Association(typeof(RiskRating))]
        [Aggregated]
        XPCollection<IRiskRating> riskRatings { get { return GetCollection<IRiskRating>("riskRatings"); } }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IRiskRating> RiskRatings
        {
            get
            {
                // Each read clears and re-adds sorting by Hierarchy ascending, so RiskRatings
                // always comes back in position order.
                riskRatings.Sorting.Clear();
                riskRatings.Sorting.Add(new SortProperty("Hierarchy", DevExpress.Xpo.DB.SortingDirection.Ascending));
                return riskRatings;
            }
        }

        public IRiskRating AddRiskRating()
        {
            // Positions start at 1: with two ratings the new one gets Hierarchy 3.
            var ao = new RiskRating(UnitOfWork, this, riskRatings.Count + 1); // start from 1
            riskRatings.Add(ao);
            OnRiskRatingsChanged(ao, ActionType.Add);
            return ao;
        }

        public void RemoveRiskRating(IRiskRating riskRating)
        {
            if (riskRating.BelongsTo(riskRatings))
            {
                adjustHierarchies(riskRating);  // move to last position and update hierarchies
                var rr = (RiskRating)riskRating;
                rr.Delete();
            }
            else
            {
                throw new CNoMatchException("riskRating");
            }
            OnRiskRatingsChanged(riskRating, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IRiskRating>> RiskRatingCollectionChanged;
        protected void OnRiskRatingsChanged(IRiskRating riskRating, ActionType action)
        {
            if (RiskRatingCollectionChanged != null)
                RiskRatingCollectionChanged(this, new CollectionChangedEventArgs<IRiskRating>(action, riskRating));
        }

        /// <summary>
        /// Moves the rating down until its position equals the number of ratings. Example: ratings
        /// at 1, 2 and 3, removing the one at 2. It swaps with 3, is deleted from position 3, and
        /// the rest stay at 1 and 2.
        /// </summary>
        private void adjustHierarchies(IRiskRating riskRating)
        {
            var maxHierarchy = riskRatings.Count;
            while (riskRating.Hierarchy != maxHierarchy)
                moveRiskRating(riskRating, ShiftDirection.Down);
        }

        /// <summary>
        /// Same rules as MoveIdentity, but over all risk ratings of this template. Moving past
        /// either end does nothing, an unused target position is taken directly, and otherwise the
        /// two ratings swap.
        /// </summary>
        void moveRiskRating(IRiskRating riskRating, ShiftDirection direction)
        {
            var hier = getSwapIndex(riskRating.Hierarchy, direction);
            var treatmentIdentities = riskRatings.ToList();

            if (hier < 1 || hier > treatmentIdentities.Max(o => o.Hierarchy)) return;

            var swapItem = treatmentIdentities.FirstOrDefault(o => o.Hierarchy == hier);
            if (swapItem == null)
            {
                riskRating.Hierarchy = hier;
                return;
            }
            //perform swap
            var tempHier = swapItem.Hierarchy;
            swapItem.Hierarchy = riskRating.Hierarchy;
            riskRating.Hierarchy = tempHier;
        }
        #endregion


        #region risk settings
        [Association(typeof(RiskSettings))]
        [Aggregated]
        XPCollection<IRiskSettings> riskSettings { get { return GetCollection<IRiskSettings>("riskSettings"); } }


        public IRiskSettings RiskSettings
        {
            get
            {
                // Null when the collection is empty, otherwise its first entry.
                return riskSettings == null || !riskSettings.Any() ? null : riskSettings.FirstOrDefault();
            }
        }

        public IRiskSettings AddRiskSettings()
        {
            var o = new RiskSettings(UnitOfWork, this);
            // LofIndex becomes the OCI component whose ShortDescription is exactly "OSI", as
            // created by AddDefaulOsiComponent, or null if there is none.
            o.LofIndex = this.OciComponents.FirstOrDefault(o1=>o1.ShortDescription=="OSI");
            if (riskSettings.Any())//if it already has one then remove the existing ones
            {
                // ToList takes a snapshot because each RemoveRiskSettings call deletes an entry of
                // the collection being walked. Each removal raises its own Remove event before the
                // Add event for the new settings.
                foreach (var existing in riskSettings.ToList())
                {
                    RemoveRiskSettings(existing);
                }
            }
            riskSettings.Add(o);
            OnRiskSettingsChanged(o, ActionType.Add);
            return o;
        }

        public void RemoveRiskSettings(IRiskSettings riskSetting)
        {
            if (riskSetting.BelongsTo(riskSettings))
            {
                var rs = (RiskSettings)riskSetting;
                rs.Delete();
            }
            else
            {
                throw new CNoMatchException("riskSetting");
            }
            OnRiskSettingsChanged(riskSetting, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<IRiskSettings>> RiskSettingsCollectionChanged;
        protected void OnRiskSettingsChanged(IRiskSettings riskSettings, ActionType action)
        {
            if (RiskSettingsCollectionChanged != null)
                RiskSettingsCollectionChanged(this, new CollectionChangedEventArgs<IRiskSettings>(action, riskSettings));
        }

        #endregion

        #region Savechanges

        /// <summary>
        /// Commits every pending change in this template's UnitOfWork, including objects of other
        /// types created or deleted through it, not only this template.
        /// </summary>
        public void CommitChanges()
        {
            UnitOfWork.CommitChanges();
        }
        #endregion

        /// <summary>
        /// Explicitly implement ILorlenoPersistentObject.IsDeleted
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }
    }
}
