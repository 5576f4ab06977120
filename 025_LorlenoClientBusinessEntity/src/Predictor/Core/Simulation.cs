/*
 * Simulation is a DevExpress XPO persistent object that ties one template's Data, Model and
 * Strategy components to a set of per-year analysis records, optimisation settings and an optional
 * optimisation preset. The public constructor checks that the three components share a template,
 * records that template, adds the components to an association collection, creates the analysis
 * years and applies default behaviours. Data, Model and Strategy are looked up from that
 * collection on first access and cached. Both construction and OnLoaded subscribe to the
 * strategy's year-count event, so the analysis years follow later changes to that count.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Predictor.Base;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Simulation;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.ArcgisOnline;

#endregion

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    /// <summary>
    /// Each Simulation keeps its own fields in its own table rather than sharing one with its base
    /// class.
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class Simulation : LorlenoPersistentObject, ISimulation
    {
        #region Fields

        /// <summary>
        /// Set only by the public constructor through SetPropertyValue, from the ParentTemplate of
        /// the data component.
        /// </summary>
        [Persistent("Template"), Association]
        Template template;
        /// <summary>
        /// Caches for the Data, Model and Strategy getters, filled on first access from the
        /// components collection.
        /// </summary>
        Data data;
        Model model;
        Strategy strategy;
        Guid _serviceGuid;

        string shortDescription;
        string longDescription;

        bool _surplusRollover;
        SimulationBehaviour _simulationBehaviour;
        OptimisationBehaviour _optimisationBehaviour;
        BenefitStrategyOption _benefitStrategyOption;
        DegradationStrategyOption _degradationStrategyOption;
        /// <summary>
        /// Aggregated makes the preset part of this object in XPO, so it is deleted along with the
        /// simulation.
        /// </summary>
        [Persistent("Preset"), Aggregated]
        OptimisationPreset _preset;

        #endregion

        #region Properties

        /// <summary>
        /// Read-only view of the template field; PersistentAlias lets criteria on Template resolve
        /// to that stored field.
        /// </summary>
        [PersistentAlias("template")]
        public ITemplate Template
        {
            get { return template; }
        }

        #region IData

        /// <summary>
        /// Filled by the public constructor with exactly the data, model and strategy components it
        /// was given.
        /// </summary>
        [Association]
        XPCollection<TemplateComponent> components
        {
            get { return GetCollection<TemplateComponent>("components"); }
        }

        /// <summary>
        /// Rejects a type that does not derive from TemplateComponent, then matches on exact
        /// runtime type, so a subclass instance does not match its base type. If no component
        /// matches, this throws ArgumentException naming the type.
        /// </summary>
        TemplateComponent getComponent(Type type)
        {
            if (!typeof(TemplateComponent).IsAssignableFrom(type))
                throw new ArgumentException("The given type must be a descendant of TemplateComponent", "type");
            foreach (var comp in components)
                if (comp.GetType() == type)
                    return comp;
            throw new ArgumentException(
                string.Format("{0} is not used in simulation", type.Name), "type"
                );
        }
        
        [LorlenoObjectValidator]
        public IData Data
        {
            get
            {
                // After the first lookup the cached instance is returned, and later changes to the
                // components collection are not seen here.
                if (data == null)
                    data = (Data)getComponent(typeof(Data));
                return data;
            }
        }

        /// <summary>
        /// Goes through the Data getter, so this throws ArgumentException if no Data component is
        /// attached.
        /// </summary>
        public DataSet GetLorlenoData()
        {
            return Data.GetLorlenoData(SimulationMode);
        }

        #endregion

        #region IModel

        [LorlenoObjectValidator]
        public IModel Model
        {
            get
            {
                if (model == null)
                    model = (Model)getComponent(typeof(Model));
                return model;
            }
        }

        #endregion

        #region IStrategy

        [LorlenoObjectValidator]
        public IStrategy Strategy
        {
            get
            {
                if (strategy == null)
                    strategy = (Strategy)getComponent(typeof(Strategy));
                return strategy;
            }
        }

        #endregion

        #region IAnalysisYear

        /// <summary>
        /// createAnalysisYears passes this simulation to each new AnalysisYear instead of adding it
        /// here, so the collection is populated through the association.
        /// </summary>
        [Association(typeof(AnalysisYear)), Aggregated]
        XPCollection<IAnalysisYear> analysisYears
        {
            get { return GetCollection<IAnalysisYear>("analysisYears"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IAnalysisYear> AnalysisYears
        {
            get { return analysisYears; }
        }

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Used when an existing object is loaded; it adds no components and subscribes to nothing,
        /// and OnLoaded does that work later.
        /// </summary>
        protected Simulation(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// The order matters here. createAnalysisYears and requiredInit both read Strategy, which
        /// searches this.components, so they must run after the components are added.
        /// </summary>
        public Simulation(UnitOfWork unitOfWork, IData data, IModel model, IStrategy strategy)
            : base(unitOfWork)
        {
            if (data == null) throw new ArgumentNullException("data");
            if (model == null) throw new ArgumentNullException("model");
            if (strategy == null) throw new ArgumentNullException("strategy");

            ITemplateComponent[] components = new ITemplateComponent[] { data, model, strategy };
            // Rejects components from different templates with CException before any state is
            // changed.
            if (!components.IsSameTemplate())
            {
                throw new CException("The components do not belong to the same template.");
            }

            SetPropertyValue("template", ref template, (Template) data.ParentTemplate);

            foreach (var comp in components.Cast<TemplateComponent>())
                this.components.Add(comp);

            // For example, a strategy with NumAnalysisYears of 5 produces years 1 to 5; a count of
            // zero or less produces none.
            createAnalysisYears();

            // defaults
            SimulationBehaviour = SimulationBehaviour.ZeroPass;
            OptimisationBehaviour = OptimisationBehaviour.QuickPass;
            BenefitStrategyOption = BenefitStrategyOption.ServicePotential;
            DegradationStrategyOption = DegradationStrategyOption.DegradationDistribution;

            // Subscribes once for a newly constructed object; loaded objects subscribe in OnLoaded
            // instead.
            requiredInit();
        }

        void createAnalysisYears()
        {
            for (int year = 1; year <= Strategy.NumAnalysisYears; year++)
                new AnalysisYear(UnitOfWork, year, this);
        }

        /// <summary>
        /// Event subscriptions are not persisted, so the handler is attached again after each load,
        /// except for objects already marked deleted.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (IsDeleted) return;
            requiredInit();
        }

        /// <summary>
        /// Each call adds another handler, so calling it more than once per instance would run the
        /// sync more than once.
        /// </summary>
        void requiredInit()
        {
            Strategy.NumAnalysisYearsChanged += strategy_NumAnalysisYearsChanged;
        }

        /// <summary>
        /// Hands the new and old year counts to SyncCollection, with this simulation as the owner,
        /// so the analysis years match the strategy's new count.
        /// </summary>
        void strategy_NumAnalysisYearsChanged(object sender, SimplePropertyChangedEventArgs<int> e)
        {
            analysisYears.SyncCollection<IAnalysisYear, AnalysisYear, Simulation>(e.NewValue, e.OldValue, this);
        }

        #endregion

        #region Members and related properties
        
        /// <summary>
        /// The Service Guid property links simulation to service.
        /// </summary>
        public Guid ServiceGuid
        {
            get { return _serviceGuid; }
            set { SetPropertyValue("ServiceGuid", ref _serviceGuid, value); }
        }

        /// <summary>
        /// Calculates the Weight For Services
        /// </summary>
        /// <returns>Returns the IDictionary<Guid, double></returns>
        public IDictionary<Guid, double> CalculateWeightForServices()
        {
            // Falls back through three sources and stops at the first that matches: OCI service
            // records of the OCI component whose Oid equals ServiceGuid, then the single template
            // service identity with that Oid, then the records of the OCI component whose short
            // description is "OSI". If none matches, the dictionary is empty.
            var WeightForServices = new Dictionary<Guid, double>();
            // Find the correct service, as the service guid element in the OCI is the correct service
            var service = this.Template.OciComponents.FirstOrDefault(o => o.Oid == _serviceGuid);
            if (null != service)
            {
                foreach (var record in service.OciServiceRecords)
                {
                    // Keys are identity Oids, so two records with the same identity make
                    // Dictionary.Add throw ArgumentException.
                    WeightForServices.Add(record.Identity.Oid, (double)record.Weight);
                }
            }
            else
            {
                // This is the case where the user has selected a service
                // select service from the template, and the corresponding service in the OCI
                var serviceIdentity = this.template.ServiceIdentities.FirstOrDefault(o => o.Oid == this._serviceGuid);
                // This branch yields at most one entry, keyed by the service identity's own Oid.
                if (null != serviceIdentity)
                {
                    // A record with the weight of the selected service
                    WeightForServices.Add(serviceIdentity.Oid, (double)serviceIdentity.Weight);
                }
                else
                {
                    // Must try to find the weight for the service from the OCI
                    var oci = this.Template.OciComponents.FirstOrDefault(o => o.ShortDescription == "OSI");
                    // Template and template refer to the same stored object, so all three lookups
                    // read the same template.
                    if (null != oci) 
                    {
                        foreach (var record in oci.OciServiceRecords)
                        {
                            WeightForServices.Add(record.Identity.Oid, (double)record.Weight);
                        }
                    }

                }
            }
            return WeightForServices;
        }

        /// <summary>
        /// Requires at least one character, checked under the "ShortDescription" ruleset; because
        /// the setter trims, input of only whitespace becomes empty and fails. Size(-1) removes the
        /// column length limit.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore,
            MessageTemplate = "Can not be empty",
            Ruleset = "ShortDescription")]
        [Size(-1)]
        public string ShortDescription
        {
            get { return shortDescription; }
            set
            {
                // Null stays null; other values are stored trimmed, so " Road " is saved as
                // "Road".
                var trimmed = value == null ? null : value.Trim();
                SetPropertyValue("ShortDescription", ref shortDescription, trimmed);
            }
        }

        [Size(-1)]
        public string LongDescription
        {
            get { return longDescription; }
            set
            {
                // Trimmed the same way as ShortDescription, but no validation rule applies here.
                var trimmed = value == null ? null : value.Trim();
                SetPropertyValue("LongDescription", ref longDescription, trimmed);
            }
        }

        /// <summary>
        /// Controls whether the remaining portion of an asset's remaining life
        /// after it was treated shall be either discarded (set this property to false)
        /// or rolled over into the CI for the new year (set this property to true).
        /// </summary>
        public bool SurplusRollover
        {
            get { return _surplusRollover; }
            set { SetPropertyValue("SurplusRollover", ref _surplusRollover, value); }
        }

        /// <summary>
        /// The constructor sets this and the three following options to their defaults;
        /// SetPropertyValue raises change notification for each.
        /// </summary>
        public SimulationBehaviour SimulationBehaviour
        {
            get { return _simulationBehaviour; }
            set { SetPropertyValue("SimulationBehaviour", ref _simulationBehaviour, value); }
        }
        public OptimisationBehaviour OptimisationBehaviour
        {
            get { return _optimisationBehaviour; }
            set { SetPropertyValue("OptimisationBehaviour", ref _optimisationBehaviour, value); }
        }
        public BenefitStrategyOption BenefitStrategyOption
        {
            get { return _benefitStrategyOption; }
            set { SetPropertyValue("BenefitStrategyOption", ref _benefitStrategyOption, value); }
        }
        public DegradationStrategyOption DegradationStrategyOption
        {
            get { return _degradationStrategyOption; }
            set { SetPropertyValue("DegradationStrategyOption", ref _degradationStrategyOption, value); }
        }

        /// <summary>
        /// This is not stored, so it holds the enum default after every load until it is set again.
        /// GetLorlenoData depends on it.
        /// </summary>
        [NonPersistent]
        public SimulationMode SimulationMode { set; get; }

        #endregion

        /// <summary>
        /// Keeps a two-way link. Switching from preset A to B clears A.Simulation only if A still
        /// points here, then sets B.Simulation to this. While XPO is loading, only the field is
        /// assigned and no links or change notification are touched. A value that is not an
        /// OptimisationPreset fails the cast.
        /// </summary>
        [PersistentAlias("_preset")]
        public IOptimisationPreset Preset {
            get { return _preset; }
            set {
                if (_preset == value) return;
                var oldPreset = _preset;
                _preset = (OptimisationPreset)value;

                if (IsLoading) return;
                if (oldPreset != null && oldPreset.Simulation == this)
                    oldPreset.Simulation = null;
                if (_preset != null)
                    _preset.Simulation = this;

                OnChanged("Preset");
            }
        }

        /// <summary>
        /// Does nothing when no preset is attached; otherwise the preset is deleted through XPO.
        /// </summary>
        public void RemovePreset()
        {
            if (_preset != null)
                _preset.Delete();
        }
        #region IEsriPublishConfig

        [Association]
        private XPCollection<EsriPublishConfig> esriPublishConfigs
        {
            get
            {
                return this.GetCollection<EsriPublishConfig>("esriPublishConfigs");
            }
        }

        /// <summary>
        /// Reloads the collection from the data store on every access, then returns the first
        /// config whose Simulation has this Oid, or null when none does.
        /// </summary>
        public IEsriPublishConfig EsriPublishConfig
        {
            get
            {
                esriPublishConfigs.Reload();
                return esriPublishConfigs.FirstOrDefault(c => c.Simulation.Oid == this.Oid);
            }
        }

        
        #endregion

        /// <summary>
        /// Explicit interface member that exposes the XPO base IsDeleted flag through
        /// ILorlenoPersistentObject.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
    }
}
