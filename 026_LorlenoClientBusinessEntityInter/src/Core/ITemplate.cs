/*
 * Declares a template, which sits under a portfolio and owns data, model and strategy components
 * plus the simulations that combine one of each. It also owns service, type, treatment and
 * parameter identities, unit-cost and life-cycle variations, and Esri feature services and publish
 * configurations. OCI components, optimisation presets, degradation profiles, backlog allocations,
 * risk ratings and risk settings complete the list. Most collections follow one pattern: an
 * IEnumerable getter, an Add method that returns the new item, and a Remove method. Several also
 * raise a typed CollectionChanged event.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface ITemplate : ILorlenoPersistentObject, ISupportValidation, IBaseObject
    {
        /// <summary>
        /// Datas, Models and Strategies can be added and removed on their own, and declare no
        /// change event.
        /// </summary>
        IEnumerable<IData> Datas { get; }
        IData AddData();
        void RemoveData(IData data);
        IEnumerable<IModel> Models { get; }
        IModel AddModel();
        void RemoveModel(IModel model);
        IEnumerable<IStrategy> Strategies { get; }
        IStrategy AddStrategy();
        void RemoveStrategy(IStrategy strategy);
        IEnumerable<ISimulation> Simulations { get; }
        /// <summary>
        /// It takes one of each component, and each of the three types exposes the Simulations
        /// linked to it through ITemplateComponent.
        /// </summary>
        ISimulation AddSimulation(IData data, IModel model, IStrategy strategy);
        void RemoveSimulation(ISimulation simulation);
        event EventHandler<CollectionChangedEventArgs<ISimulation>> SimulationCollectionChanged;

        IEnumerable<IServiceIdentity> ServiceIdentities { get; }
        IServiceIdentity AddServiceIdentity();
        void RemoveServiceIdentity(IServiceIdentity identity);

        IEnumerable<ITypeIdentity> TypeIdentities { get; }
        ITypeIdentity AddTypeIdentity();
        void RemoveTypeIdentity(ITypeIdentity identity);

        IEnumerable<IVariation> UnitCostVariations { get; }
        IVariation AddUnitCostVariation();
        void RemoveUnitCostVariation(IVariation variation);
        event EventHandler<CollectionChangedEventArgs<IVariation>> UnitCostVariationCollectionChanged;

        IEnumerable<IVariation> LifeCycleVariations { get; }
        IVariation AddLifeCycleVariation();
        void RemoveLifeCycleVariation(IVariation variation);
        event EventHandler<CollectionChangedEventArgs<IVariation>> LifeCycleVariationCollectionChanged;

        IEnumerable<IEsriPublishConfig> EsriPublishConfigurations { get; }
        /// <summary>
        /// It needs both a feature layer and a simulation, and each of those exposes a single
        /// read-only EsriPublishConfig.
        /// </summary>
        IEsriPublishConfig AddEsriPublishConfiguration(IEsriFeatureLayer esriLayer, ISimulation simulation);
        void RemoveEsriPublishConfiguration(IEsriPublishConfig configuration);
        event EventHandler<CollectionChangedEventArgs<IEsriPublishConfig>> PublishConfigurationCollectionChanged;

        IEnumerable<IEsriFeatureService> EsriFeatureServices { get; }
        /// <summary>
        /// The first four arguments share names with IEsriFeatureService properties, but
        /// securityType and isSecureSite differ from its AuthType and IsSecuredSite.
        /// </summary>
        IEsriFeatureService AddEsriFeatureServices(string name, string description, string getTokenUrl, string serviceUrl,
            int securityType, bool isSecureSite);
        void RemoveEsriFeatureServices(IEsriFeatureService service);
        event EventHandler<CollectionChangedEventArgs<IEsriFeatureService>> EsriFeatureServicesCollectionChanged;

        IEnumerable<ITreatmentIdentity> TreatmentIdentities { get; }
        ITreatmentIdentity AddTreatmentIdentity();
        void RemoveTreatmentIdentity(ITreatmentIdentity identity);

        string AssetCategoryId { get; set; }
        string AssetCategoryLabel { get; set; }

        IEnumerable<IOciComponent> OciComponents { get; }
        IOciComponent AddOciComponent();
        void RemoveOciComponent(IOciComponent ociComponent);
        event EventHandler<CollectionChangedEventArgs<IOciComponent>> OciComponentCollectionChanged;

        IEnumerable<IParameterIdentity> ParameterIdentities { get; }

        IParameterIdentity AddParameterIdentity();
        void RemoveParameterIdentity(IParameterIdentity identity);
        event EventHandler<CollectionChangedEventArgs<IParameterIdentity>> ParameterIdentitiesCollectionChanged;

        /// <summary>
        /// It is generic over any IIdentity, so one method serves every identity list, and
        /// ShiftDirection gives Up as -1 and Down as 1.
        /// </summary>
        void MoveIdentity<T>(T identity, ShiftDirection direction) where T : IIdentity;
        /// <summary>
        /// IData, IModel and IStrategy all extend ITemplateComponent, so this list can present them
        /// under one type.
        /// </summary>
        IEnumerable<ITemplateComponent> Components { get; }

        /// <summary>
        /// Templates are created by IPortfolio.AddTemplate, which takes the asset category id and
        /// label.
        /// </summary>
        IPortfolio Parent { get; }

        string NetworkMeasureUnit { get;  set; }

        /// <summary>
        /// Optimisation presets have an Add method but no Remove method or change event, unlike
        /// most collections here.
        /// </summary>
        IEnumerable<IOptimisationPreset> OptimisationPresets { get; }
        IOptimisationPreset AddOptimisationPreset();

        IEnumerable<IDegradationProfile> DegradationProfiles { get; }
        IDegradationProfile AddDegradationProfile();
        void RemoveDegradationProfile(IDegradationProfile degradationProfile);
        event EventHandler<CollectionChangedEventArgs<IDegradationProfile>> DegradationProfilesCollectionChanged;

        /// <summary>
        /// The maximum cost of an unfunded, unscheduled treatment. above the threshold that director intervention is
        /// required
        /// </summary>
        int BacklogThreshold { get; set; }
        /// <summary>
        /// The allocation is created from an OCI component's Guid rather than from the component
        /// object.
        /// </summary>
        IBacklogAllocation AddBacklogAllocation(Guid ociComponentId);
        void RemoveBacklogAllocation(IBacklogAllocation backlogAllocation);
        IEnumerable<IBacklogAllocation> BacklogAllocations { get; }
        event EventHandler<CollectionChangedEventArgs<IBacklogAllocation>> BacklogAllocationsCollectionChanged;
 
        IRiskRating AddRiskRating();
        void RemoveRiskRating(IRiskRating riskRating);

        IEnumerable<IRiskRating> RiskRatings { get; }
        event EventHandler<CollectionChangedEventArgs<IRiskRating>> RiskRatingCollectionChanged;

        IRiskSettings AddRiskSettings();
        void RemoveRiskSettings(IRiskSettings riskSetting);

        /// <summary>
        /// Unlike RiskRatings, risk settings are exposed as a single object, yet they still have
        /// Add, Remove and a collection-changed event.
        /// </summary>
        IRiskSettings RiskSettings { get; }
        event EventHandler<CollectionChangedEventArgs<IRiskSettings>> RiskSettingsCollectionChanged;

        void CommitChanges();
    }
}
