/*
 * Supplies placeholder implementations of the template-side business interfaces. MockBase gives
 * every mock the same starting values: empty descriptions and error, not valid, not persistent,
 * not deleted, and an Oid taken from GuidHelper.EmptyGuid. MockTemplate builds on it, creating a
 * MockPortfolio as its parent and an empty list for most of its collections, so callers can
 * enumerate them without null checks. Its Add methods return null, its Remove, Move and
 * CommitChanges methods do nothing, and its events discard handlers. Only its public setters
 * change a template after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Data.MockEntity
{
   /// <summary>
   /// Base class that MockData, MockModel and MockTemplate derive from. Its constructor runs before
   /// theirs, so their own constructors can overwrite these defaults, as MockTemplate does with the
   /// descriptions.
   /// </summary>
   public class MockBase
   {
      /// <summary>
      /// Error, IsValid, IsPersistent and IsDeleted have private setters and no other writer, so
      /// they keep these values for the object's whole life.
      /// </summary>
      public MockBase()
      {
         ShortDescription = string.Empty;
         LongDescription = string.Empty;
         Error = string.Empty;
         IsValid = false;
         Oid = GuidHelper.EmptyGuid;
         IsPersistent = false;
         IsDeleted = false;

      }
      public string ShortDescription { get; set; }

      public string LongDescription { get; set; }

      /// <summary>
      /// Per-column validation message. It returns an empty string for any column name, including
      /// null, and never reads the argument.
      /// </summary>
      public string this[string columnName]
      {
         get { return string.Empty; } 
      }

      public string Error { get; private set; }

      public bool IsValid { get; private set; }

      /// <summary>
      /// The only one of these flags and identifiers with a public setter, so callers can assign a
      /// distinct Guid after construction; otherwise it keeps GuidHelper.EmptyGuid.
      /// </summary>
      public Guid Oid { get; set; }

      public bool IsPersistent { get; private set; }

      public bool IsDeleted { get; private set; }
   }

   /// <summary>
   /// The Template is used to group other Data, models and strategies. A template can be established for 
   /// each network to be simulated.
   /// </summary>
   public class MockTemplate : MockBase, ITemplate
   {
      /// <summary>
      /// Each MockTemplate creates its own MockPortfolio, and MockData and MockModel each create a
      /// MockTemplate. Building any of them therefore builds fresh objects rather than sharing
      /// instances.
      /// </summary>
      public MockTemplate()
      {
         Parent = new MockPortfolio();
         MaxUsageFactorScore = 0;

         // The string settings start empty rather than null, so reading them needs no null check.
         AssetCategoryId = string.Empty;
         AssetCategoryLabel = string.Empty;
         ShortDescription = string.Empty;
         LongDescription = string.Empty;
         NetworkMeasureUnit = string.Empty;
         BacklogThreshold = 3;

         // Each collection is a List with capacity 0, exposed through a read-only IEnumerable
         // property. The Add and Remove methods never touch these lists, so they stay empty.
         // RiskRatings and RiskSettings are not assigned here, so they read as null.
         Datas = new List<IData>(0);
         ServiceIdentities = new List<IServiceIdentity>(0);
         ParameterIdentities = new List<IParameterIdentity>(0);
         UnitCostVariations = new List<IVariation>(0);
         LifeCycleVariations = new List<IVariation>(0);
         TreatmentIdentities = new List<ITreatmentIdentity>(0);
         OciComponents = new List<IOciComponent>(0);
         Components = new List<ITemplateComponent>(0);
         TypeIdentities = new List<ITypeIdentity>(0);
         Models = new List<IModel>(0);
         Simulations = new List<ISimulation>(0);
         Strategies = new List<IStrategy>(0);
         DegradationProfiles = new List<IDegradationProfile>(0);
         EsriPublishConfigurations = new List<IEsriPublishConfig>(0);
         EsriFeatureServices = new List<IEsriFeatureService>(0);
         BacklogAllocations = new List<IBacklogAllocation>(0);
         OptimisationPresets = new List<IOptimisationPreset>(0);
      }

      /// <summary>
      /// Get the datas defined in this template.
      /// </summary>
      public IEnumerable<IData> Datas { get; private set; }

      /// <summary>
      /// Get the service identities defined in this template.
      /// </summary>
      public IEnumerable<IServiceIdentity> ServiceIdentities { get; private set; }
      /// <summary>
      /// Get the unit cost variations defined in this template.
      /// </summary>
      public IEnumerable<IVariation> UnitCostVariations { get; private set; }
      /// <summary>
      /// Get the life cycle variations defined in this template.
      /// </summary>
      public IEnumerable<IVariation> LifeCycleVariations { get; private set; }
      /// <summary>
      /// Get the treatment identities defined in this template.
      /// </summary>
      public IEnumerable<ITreatmentIdentity> TreatmentIdentities { get; private set; }
      /// <summary>
      /// Get the Oci components defined in this template.
      /// </summary>
      public IEnumerable<IOciComponent> OciComponents { get; private set; }
      /// <summary>
      /// Get the parameter identities defined in this template.
      /// </summary>
      public IEnumerable<IParameterIdentity> ParameterIdentities { get; private set; }
      /// <summary>
      /// Get the Template components defined in this template.
      /// </summary>
      public IEnumerable<ITemplateComponent> Components { get; private set; }
      /// <summary>
      /// Get the type identities defined in this template.
      /// </summary>
      public IEnumerable<ITypeIdentity> TypeIdentities { get; private set; }
      /// <summary>
      /// Gets the models defined in this template.
      /// </summary>
      public IEnumerable<IModel> Models { get; private set; }
      /// <summary>
      /// Gets the simulations defined in this template.
      /// </summary>
      public IEnumerable<ISimulation> Simulations { get; private set; }
      /// <summary>
      /// Gets the strategies defined in this template.
      /// </summary>
      public IEnumerable<IStrategy> Strategies { get; private set; }
      /// <summary>
      /// Filled with an empty list by the constructor; AddOptimisationPreset returns null and never
      /// adds to it.
      /// </summary>
      public IEnumerable<IOptimisationPreset> OptimisationPresets { get; private set; }

      /// <summary>
      /// Gets the degradation profiles defined in this template.
      /// </summary>
      public IEnumerable<IDegradationProfile> DegradationProfiles { get; private set; }

      /// <summary>
      /// Gets the backlog allocations defined in this template.
      /// </summary>
      public IEnumerable<IBacklogAllocation> BacklogAllocations { get; private set; }

      /// <summary>
      /// Gets the esri publish configurations defined in this template.
      /// </summary>
      public IEnumerable<IEsriPublishConfig> EsriPublishConfigurations { get; private set; }
      /// <summary>
      /// Empty after construction; AddEsriFeatureServices and RemoveEsriFeatureServices leave it
      /// unchanged.
      /// </summary>
      public IEnumerable<IEsriFeatureService> EsriFeatureServices { get; private set; }

      /// <summary>
      /// Gets the RiskRatings defined in this template.
      /// </summary>
      public IEnumerable<IRiskRating> RiskRatings { get; private set; }

      /// <summary>
      /// Gets the risk settings.
      /// </summary>
      /// <value>
      /// The risk settings.
      /// </value>
      public IRiskSettings RiskSettings { get; private set; }

      /// <summary>
      /// Gets the portfolio containing this template.
      /// </summary>
      public IPortfolio Parent { get; private set; }

      /// <summary>
      /// Max vaulue for UsageFator6Score
      /// </summary>
      public int MaxUsageFactorScore { get; set; }

      /// <summary>
      /// Initialised to empty strings by the constructor and freely settable afterwards; nothing in
      /// this class reads them.
      /// </summary>
      public string AssetCategoryId { get; set; }   
      public string AssetCategoryLabel { get; set; }
      public string NetworkMeasureUnit { get; set; }
      //Default configuration for Backlog Threshold = 3 years
      public int BacklogThreshold { get; set; }


      /// <summary>
      /// The Remove methods are no-ops. The argument is ignored, null included, and no collection
      /// or CollectionChanged event is affected.
      /// </summary>
      public void RemoveData(IData data)
      {
      }

      public void RemoveModel(IModel model)
      {
      }

      public void RemoveStrategy(IStrategy strategy)
      {
      }

      public void RemoveSimulation(ISimulation simulation)
      {
      }

      public void RemoveTypeIdentity(ITypeIdentity identity)
      {
      }

      public void RemoveUnitCostVariation(IVariation variation)
      {
      }

      public void RemoveLifeCycleVariation(IVariation variation)
      {
      }

      public void RemoveTreatmentIdentity(ITreatmentIdentity identity)
      {
      }

      public void RemoveOciComponent(IOciComponent ociComponent)
      {
      }

      public void RemoveParameterIdentity(IParameterIdentity identity)
      {
      }

      public void RemoveServiceIdentity(IServiceIdentity identity)
      {
      }

      /// <summary>
      /// T is constrained to IIdentity, so any identity type can be passed. The direction is
      /// ignored and the order of identities is not changed.
      /// </summary>
      public void MoveIdentity<T>(T identity, ShiftDirection direction) where T : IIdentity
      {
      }

      public void RemoveDegradationProfile(IDegradationProfile degradationProfile)
      {
      }

      public void RemoveEsriPublishConfiguration(IEsriPublishConfig configuration)
      {
      }


      public void RemoveEsriFeatureServices(IEsriFeatureService service)
      {
      }

      /// <summary>
      /// The Add methods create nothing and return null, so callers must not dereference the
      /// result. The matching collections stay empty.
      /// </summary>
      public IData AddData()
      {
         return null;
      }

      public IModel AddModel()
      {
         return null;
      }

      public IStrategy AddStrategy()
      {
         return null;
      }

      public ITypeIdentity AddTypeIdentity()
      {
         return null;
      }

      public IOciComponent AddOciComponent()
      {
         return null;
      }

      public IParameterIdentity AddParameterIdentity()
      {
         return null;
      }

      public ITreatmentIdentity AddTreatmentIdentity()
      {
         return null;
      }

      public IVariation AddUnitCostVariation()
      {
         return null;
      }

      public IVariation AddLifeCycleVariation()
      {
         return null;
      }

      public IServiceIdentity AddServiceIdentity()
      {
         return null;
      }

      /// <summary>
      /// Ignores data, model and strategy, including null values, and returns null without creating
      /// or registering a simulation.
      /// </summary>
      public ISimulation AddSimulation(IData data, IModel model, IStrategy strategy)
      {
         return null;
      }

      public IOptimisationPreset AddOptimisationPreset()
      {
         return null;
      }

      public IDegradationProfile AddDegradationProfile()
      {
         return null;
      }

      /// <summary>
      /// The ociComponentId is not looked up or checked, and the result is always null.
      /// </summary>
      public IBacklogAllocation AddBacklogAllocation(Guid ociComponentId)
      {
         return null;
      }

      /// <summary>
      /// Neither the layer nor the simulation is read; no configuration is added to
      /// EsriPublishConfigurations.
      /// </summary>
      public IEsriPublishConfig AddEsriPublishConfiguration(IEsriFeatureLayer esriLayer, ISimulation simulation)
      {
         return null;
      }

      /// <summary>
      /// None of the connection arguments is stored or checked; no feature service is created and
      /// null is returned.
      /// </summary>
      public IEsriFeatureService AddEsriFeatureServices(string name, string description, string getTokenUrl, string serviceUrl, int securityType, bool isSecureSite)
      {
         return null;
      }

      /// <summary>
      /// Does nothing; BacklogAllocations stays as constructed.
      /// </summary>
      public void RemoveBacklogAllocation(IBacklogAllocation backlogAllocation)
      {
      }

      #region Event

      /// <summary>
      /// These event accessors have empty bodies and no backing delegate. Subscribing and
      /// unsubscribing both succeed silently, and no handler is ever invoked; the same holds for
      /// every event below.
      /// </summary>
      public event EventHandler<CollectionChangedEventArgs<IVariation>> UnitCostVariationCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IVariation>> LifeCycleVariationCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IOciComponent>> OciComponentCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IParameterIdentity>> ParameterIdentitiesCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IDegradationProfile>> DegradationProfilesCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IBacklogAllocation>> BacklogAllocationsCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IEsriPublishConfig>> PublishConfigurationCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<ISimulation>> SimulationCollectionChanged
      {
         add { }
         remove { }
      }

      public event EventHandler<CollectionChangedEventArgs<IEsriFeatureService>> EsriFeatureServicesCollectionChanged
      {
         add { }
         remove { }
      }

      /// <summary>
      /// No code here raises it, and RiskRatings itself is null, since the constructor never
      /// assigns it.
      /// </summary>
      public event EventHandler<CollectionChangedEventArgs<IRiskRating>> RiskRatingCollectionChanged
      {
         add { }
         remove { }
      }
      public event EventHandler<CollectionChangedEventArgs<IRiskSettings>> RiskSettingsCollectionChanged
      {
         add { }
         remove { }
      }
      #endregion

      /// <summary>
      /// PropertyChanged handlers are dropped the same way, so bindings get no notification even
      /// when public setters such as ShortDescription or BacklogThreshold are used.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged
      {
         add { }
         remove { }
      }

      /// <summary>
      /// No pending changes are kept, so committing has nothing to save and returns without effect.
      /// </summary>
      public void CommitChanges()
      {

      }

      /// <summary>
      /// Returns null and leaves RiskRatings null.
      /// </summary>
      public IRiskRating AddRiskRating()
      {
         return null;
      }

      public void RemoveRiskRating(IRiskRating riskRating)
      {

      }

      /// <summary>
      /// Returns null; RiskSettings stays null because nothing here ever assigns it.
      /// </summary>
      public IRiskSettings AddRiskSettings()
      {
         return null;
      }

      /// <summary>
      /// Ignores riskSetting, null included, and changes nothing.
      /// </summary>
      public void RemoveRiskSettings(IRiskSettings riskSetting)
      {
      }
   }
}
