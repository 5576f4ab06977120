/*
 * Copies portfolio, template and simulation records from one object graph into another through
 * DeepDuplicate extension methods, each writing a source object's values into a target object that
 * already exists. The template copy drives the process: it copies identities and components first,
 * builds lookups keyed by short description so child records can be rebound to the target's own
 * identities, then copies data, models and strategies, and finally rebuilds simulations against
 * the new copies through a map keyed by source Oid. Many child collections are matched by a key
 * such as Hierarchy, ShortDescription, Name, UniqueName or Year, and a source key with no target
 * counterpart throws from the dictionary indexer. A static import flag, set by the tracked
 * template copy, changes how later model copies handle degradation profiles that are not found.
 * Helpers at the end create an unbounded or zero-budget simulation from an existing one by cloning
 * its strategy with a new budget.
 */
namespace Lorleno.Client.MyPredictor.DataExchange
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.BusinessEntity.Interfaces.Data;
    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;
    using Lorleno.Client.BusinessEntity.Interfaces.Settings;
    using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
    using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
    using Lorleno.Client.BusinessEntity.Interfaces.Template;

    using Lorleno.Client.MyPredictor.Algorithm;

    using Lorleno.Common;
    using Lorleno.Common.CException;
    using Lorleno.Common.ProgressTracker;

    public static class ObjectCopyExtension
    {
        /// <summary>
        /// Set by the tracked template copy and read by the model copy, which has no parameter of
        /// its own for it. The value stays from the last template copy, so a model copied directly
        /// afterwards sees whatever that copy set.
        /// </summary>
        private static bool _isImport;

        #region PROJECTS

        /// <summary>
        /// Copies the two descriptions, the owner and the raw custom field. Then, for each source
        /// template, it adds a template to t with the same asset category id and label and fills it
        /// through the untracked template copy, which runs with the import flag false. The new
        /// template is the receiver there, so it is the one written to.
        /// </summary>
        public static void DeepDuplicate(this IPortfolio t, IPortfolio s)
        {
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            t.PortfolioOwner = s.PortfolioOwner;
            t.RawCustomField = s.RawCustomField;

            foreach (var sourceTemplate in s.Templates)
            {
                var tempTemplate = t.AddTemplate(sourceTemplate.AssetCategoryId, sourceTemplate.AssetCategoryLabel);
                tempTemplate.DeepDuplicate(sourceTemplate);
            }
        }

        #endregion

        #region TEMPLATE

        /// <summary>
        /// Runs the tracked copy with a tracker created here and not kept. The receiver is passed
        /// as the first argument of the tracked overload, which is that overload's target, so the
        /// receiver is written to and the second argument is read.
        /// </summary>
        public static void DeepDuplicate(this ITemplate source, ITemplate target, bool isImport = false)
        {
            IProgressTracker tracker = new EmptyTracker();
            DeepDuplicate(source, target, tracker, isImport);
        }

        public static void DeepDuplicate(this ITemplate target, ITemplate source, IProgressTracker tracker, bool isImport = false)
        {
            // Stored in the static field so the nested model copies, which take no flag, can read
            // it.
            _isImport = isImport;

            // FinalizeCancellation is called at the start of each stage and before each data,
            // model, strategy and simulation record, and UpdateState marks each stage from
            // Initialising through Finished.
            tracker.FinalizeCancellation();            
            tracker.UpdateState(ImportTracker.State.Initialising);

            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;
            target.AssetCategoryId	= source.AssetCategoryId;
            target.AssetCategoryLabel = source.AssetCategoryLabel;

            target.BacklogThreshold = source.BacklogThreshold;
            target.NetworkMeasureUnit = source.NetworkMeasureUnit;

            // Service identities must be copied before the map below is built and before the OCI
            // components, whose service records are rebound through that map.
            foreach (IServiceIdentity sourceService in source.ServiceIdentities)
            {
                var tempService = target.AddServiceIdentity();
                tempService.DeepDuplicate(sourceService);
            }

            // Keyed by ShortDescription, so two target services with the same short description
            // make ToDictionary throw. The map holds every service on the target, including any it
            // had before the copy.
            var targetServiceMap = target.ServiceIdentities.ToDictionary(o => o.ShortDescription);

            foreach (var treatment in source.TreatmentIdentities)
            {
                var tempTreatment = target.AddTreatmentIdentity();
                tempTreatment.DeepDuplicate(treatment);
            }

            foreach (var type in source.TypeIdentities)
            {
                var tempType = target.AddTypeIdentity();
                tempType.DeepDuplicate(type);
            }

            foreach (var variation in source.UnitCostVariations)
            {
                var tempVar = target.AddUnitCostVariation();
                tempVar.DeepDuplicate(variation);
            }

            foreach (var variation in source.LifeCycleVariations)
            {
                var tempVar = target.AddLifeCycleVariation();
                tempVar.DeepDuplicate(variation);
            }

            // A source component named OSI is copied onto the target's existing OSI component
            // instead of being added as a second one, so the target is expected to hold one
            // already. Every other component is added as new.
            foreach (var component in source.OciComponents)
            {
                IOciComponent tempOci = null;

                if (!component.ShortDescription.Equals("OSI"))
                {
                    tempOci = target.AddOciComponent();
                }
                else
                {
                    tempOci = target.OciComponents.FirstOrDefault(t => t.ShortDescription == "OSI");
                }

                tempOci.DeepDuplicate(component, targetServiceMap);
            }

            // A source allocation names its component by the string form of the source component's
            // Oid. That Oid leads to the source component, the component to the target component
            // with the same short description, and that to the target allocation whose
            // OciComponentOid is the target component's Oid string. For example, a source
            // allocation on component X is written into the allocation already attached to the
            // target's X. Allocations whose component can't be matched are skipped.
            foreach (var bac in source.BacklogAllocations)
            {
                var sOid = bac.OciComponentOid;
                var sOciComponent = source.OciComponents.FirstOrDefault(s => s.Oid.ToString() == sOid);

                if(sOciComponent != null)
                {
                    var targetOciComponent =
                        target.OciComponents.FirstOrDefault(t => t.ShortDescription == sOciComponent.ShortDescription);

                    if (targetOciComponent != null)
                    {
                        var bacItem =
                            target.BacklogAllocations.FirstOrDefault(t => t.OciComponentOid == targetOciComponent.Oid.ToString());
                        if (bacItem != null)
                        {
                            // Each target item takes the allocation of the source item with the
                            // same Score, so the target's items decide which scores are copied.
                            foreach (var targetItem in bacItem.BacklogAllocationListItems)
                            {
                                targetItem.Allocation = bac.BacklogAllocationListItems.FirstOrDefault(s => s.Score == targetItem.Score).Allocation;
                            }
                        }
                    }
                }
            }

            // Set the number of risk ratings to the same as the incoming template
            int numTarRa = target.RiskRatings.Count();
            int numSouRa = source.RiskRatings.Count();
            // Ratings are removed only when the target holds more than the source. With equal or
            // fewer, the loop below reuses and adds ratings instead.
            if (numTarRa > numSouRa)
            {
                for (int i = numSouRa; i < numTarRa; i++)
                {
                    target.RemoveRiskRating(target.RiskRatings.ElementAt(i));
                }
            }

            // Each source rating is written into the target rating with the same Hierarchy, or
            // into a newly added one when none matches, so the target ends with a rating for each
            // source hierarchy.
            foreach (var sRiskRating in source.RiskRatings)
            {
                var tRiskRating = target.RiskRatings.FirstOrDefault(r => r.Hierarchy == sRiskRating.Hierarchy);
                if(tRiskRating == null)
                {
                    tRiskRating = target.AddRiskRating();
                }

                tRiskRating.DeepDuplicate(sRiskRating);
            }

            // If the source has risk settings, then use them for the target
            if (source.RiskSettings != null)
            {
                // This runs after the OCI components are copied because the settings copy looks up
                // its LOF index by name among the target template's components.
                var tarSet = target.RiskSettings;
                if (tarSet == null)
                {
                    tarSet = target.AddRiskSettings();
                }

                tarSet.DeepDuplicate(source.RiskSettings);
            }

            // Parameter identities are appended, not matched, so identities already on the target
            // stay beside the copies.
            foreach (var sourceParam in source.ParameterIdentities)
            {
                var tempParam = target.AddParameterIdentity();
                tempParam.DeepDuplicate(sourceParam);
            }

            // Degradation profiles are copied only on import; otherwise models look up profiles
            // that already exist in the portfolio.
            if (_isImport)
            {
                foreach (var sDP in source.DegradationProfiles)
                {
                    // if a degradation model with the same name already exists, skip it.
                    if (!DegradationProfileExists(target.Parent.Templates, sDP.ShortDescription))
                    {
                        // The name check spans every template in the target's portfolio, including
                        // profiles added earlier in this loop, so a name repeated in the source is
                        // copied only once.
                        var tempDP = target.AddDegradationProfile();
                        tempDP.DeepDuplicate(sDP);
                    }
                }
            }

            // Maps each source data, model and strategy Oid to its new target record so
            // simulations can be rebound to the copies. Data, models and strategies must therefore
            // be copied before simulations, and Add throws if two source records share an Oid.
            Dictionary<Guid, object> recordMap = new Dictionary<Guid, object>();

            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Data);
            int count = 0;
            // Progress is reported per stage. With three data records, UpdatePasses receives 1 of
            // 3, 2 of 3 and 3 of 3, and the count restarts at zero for the next stage.
            int total = source.Datas.Count();

            foreach (IData data in source.Datas)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++count, total);

                IData tempData = target.AddData();
                tempData.DeepDuplicate(data);
                recordMap.Add(data.Oid, tempData);
            }

            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Model);
            count = 0;
            total = source.Models.Count();

            foreach (IModel model in source.Models)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++count, total);

                // Models are copied after the degradation profiles, so the model copy can find
                // imported profiles by name.
                IModel tempModel = target.AddModel();
                tempModel.DeepDuplicate(model);
                recordMap.Add(model.Oid, tempModel);
            }

            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Strategy);
            count = 0;
            total = source.Strategies.Count();

            foreach (IStrategy strategy in source.Strategies)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++count, total);

                IStrategy tempStrategy = target.AddStrategy();
                tempStrategy.DeepDuplicate(strategy);
                recordMap.Add(strategy.Oid, tempStrategy);
            }

            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Simulation);
            count = 0;
            total = source.Simulations.Count();

            foreach (ISimulation simulation in source.Simulations)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++count, total);


                // swap over the Data / Strategy and Model for the new ones
                ISimulation tempSimulation = 
                    target.AddSimulation(
                        ((IData)recordMap[simulation.Data.Oid]),
                        ((IModel)recordMap[simulation.Model.Oid]),
                        ((IStrategy)recordMap[simulation.Strategy.Oid]));


                // The simulation copy then writes names, behaviours, the service guid and the
                // analysis-year rules. A simulation whose data, model or strategy Oid is missing
                // from the map has already thrown from the indexer above.
                tempSimulation.DeepDuplicate(simulation);
            }

            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Finished);
        }

        #endregion

        #region INNER TEMPLATE

        /// <summary>
        /// Copies the identity fields and gives the target a new labels array made by Clone, so
        /// later writes into one array's elements don't show in the other.
        /// </summary>
        public static void DeepDuplicate(this IServiceIdentity t, IServiceIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            t.Weight = s.Weight;

            // labels
            t.Labels = (string[])s.Labels.Clone();
        }

        /// <summary>
        /// Copies the same base fields as the service identity copy, and assigns the labels value
        /// as the source returns it.
        /// </summary>
        public static void DeepDuplicate(this ITypeIdentity t, ITypeIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;

            // labels
            t.Labels = s.Labels;
        }

        /// <summary>
        /// Copies hierarchy, descriptions and grouping; treatments are later matched by
        /// ShortDescription in model, strategy and simulation copies.
        /// </summary>
        public static void DeepDuplicate(this ITreatmentIdentity t, ITreatmentIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;

            t.Grouping = s.Grouping;
        }

        /// <summary>
        /// Besides the base fields, it copies Name, Group and Unit. Name is separate from
        /// ShortDescription and is the key that data and strategy parameter settings are matched
        /// by.
        /// </summary>
        public static void DeepDuplicate(this IParameterIdentity t, IParameterIdentity s)
        {
            //base
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;

            //specific - special case regarding the names
            t.Name = s.Name;
            t.Group = s.Group;
            t.Unit = s.Unit;
        }

        #endregion

        #region TEMPLATE COMPONENTS

        /// <summary>
        /// Target conditions are keyed by Hierarchy, and each source condition writes its RUL
        /// percentage, service potential percentage and native rating into the target condition
        /// with the same hierarchy. A source hierarchy missing from the target throws, and target
        /// conditions absent from the source keep their values. Only the native rating of the
        /// end-of-life condition is copied.
        /// </summary>
        public static void DeepDuplicate(this IDegradationProfile t, IDegradationProfile s)
        {
            //base
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;

            // Conditions
            var tempConditions = t.Conditions.ToDictionary(o => o.Hierarchy);
            foreach (var sourceCondition in s.Conditions)
            {
                var key = sourceCondition.Hierarchy;
                var temp = tempConditions[key];
                temp.RULPercentage = sourceCondition.RULPercentage;
                temp.ServicePotentialPercentage = sourceCondition.ServicePotentialPercentage;
                temp.NativeRating = sourceCondition.NativeRating;
            }

            t.EofCondition.NativeRating = s.EofCondition.NativeRating;
        }

        /// <summary>
        /// Only the unique name is copied; treatments and strategies find variations by this name.
        /// </summary>
        public static void DeepDuplicate(this IVariation t, IVariation s)
        {
            //base
            t.UniqueName = s.UniqueName;
        }

        /// <summary>
        /// Service records are added, not matched, and each is bound to the target service identity
        /// with the source identity's short description. For example, a source record on a service
        /// named Roof with weight 0.4 becomes a record on the target's Roof service with weight
        /// 0.4. A name that is not in the map throws.
        /// </summary>
        public static void DeepDuplicate(this IOciComponent t, IOciComponent s, Dictionary<string, IServiceIdentity> tServiceMap)
        {
            //base
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;

            //specific
            t.Labels = (string[])s.Labels.Clone();
            t.SiMethod = s.SiMethod;

            foreach (var sourceRecord in s.OciServiceRecords)
            {
                //add the service record
                var tempRecord = t.AddOciServiceRecord(tServiceMap[sourceRecord.Identity.ShortDescription]);
                tempRecord.Weight = sourceRecord.Weight;
            }
        }

        /// <summary>
        /// Copies the rating's hierarchy and label, and its Min to Max range unchanged.
        /// </summary>
        public static void DeepDuplicate(this IRiskRating t, IRiskRating s)
        {
            // Base
            t.Hierarchy = s.Hierarchy;
            t.RatingLabel = s.RatingLabel;
            t.Min = s.Min;
            t.Max = s.Max;
        }

        /// <summary>
        /// The LOF index is resolved by short description among the components of the template that
        /// owns these settings. It falls back to the component named OSI, and stays null if that
        /// template has none. Because of this lookup, the components must be copied into that
        /// template first.
        /// </summary>
        public static void DeepDuplicate(this IRiskSettings t, IRiskSettings s)
        {
            // OSI is a special case as the string value could be different fromm what is defined in the template
            if (OciComponentExists(t.Parent, s.LofIndex.ShortDescription))
            {
                t.LofIndex = GetTargetLofIndex(t.Parent, s.LofIndex.ShortDescription);
            }
            else
            {
                t.LofIndex = t.Parent.OciComponents.FirstOrDefault(osi => osi.ShortDescription == "OSI");    //Default back to OSI
            }

            // LofValues gets a new array made by Clone; the CoF minimum and maximum are copied as
            // values.
            t.LofValues = (string[])s.LofValues.Clone();
            t.CoFMin = s.CoFMin;
            t.CoFMax = s.CoFMax;
        }

        #endregion

        #region TEMPLATE RECORDS

        /// <summary>
        /// Writes data settings into a target whose required, optional and service-setting mappings
        /// already exist. Those are matched by key, and every source key must be present in the
        /// target, while extra mappings are appended.
        /// </summary>
        public static void DeepDuplicate(this IData target, IData source)
        {
            //Base
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;

            target.DataSourceVersionId = source.DataSourceVersionId;
            target.DataSource = source.DataSource;
            target.DataImportSettings = source.DataImportSettings;
            target.ImportDate = source.ImportDate;
            target.ImportCulture = source.ImportCulture;
            target.RecordCount = source.RecordCount;
            target.ServiceScalingMethod = source.ServiceScalingMethod;

            // Mappings
            var tempRequiredMaps = target.RequiredMappings.ToDictionary(o => o.LorlenoColumnName);
            // Required mappings are matched by LorlenoColumnName; target mappings with no source
            // counterpart keep their values.
            foreach (var sourceMap in source.RequiredMappings)
            {
                var key = sourceMap.LorlenoColumnName;
                var temp = tempRequiredMaps[key];

                temp.DataMappingColumnName = sourceMap.DataMappingColumnName;
                temp.DataMappingTableName = sourceMap.DataMappingTableName;
                temp.DisplayName = sourceMap.DisplayName;
                temp.NumberOfScalings = sourceMap.NumberOfScalings;
            }

            var tempOptionalMaps = target.OptionalMappings.ToDictionary(o => o.LorlenoColumnName);
            foreach (var sourceMap in source.OptionalMappings)
            {
                var key = sourceMap.LorlenoColumnName;
                var temp = tempOptionalMaps[key];

                temp.DataMappingColumnName = sourceMap.DataMappingColumnName;
                temp.DataMappingTableName = sourceMap.DataMappingTableName;
                temp.DisplayName = sourceMap.DisplayName;
                temp.NumberOfScalings = sourceMap.NumberOfScalings;

                // check fi the LORLENO Names match first
                if (temp.LorlenoColumnName == "Unit Cost Variation")
                {
                    // ensure the scalings are what we expect
                    var tempScalings = temp.Scalings.ToDictionary(o => o.ScaledValue);
                    // Scalings of the two variation mappings are matched by ScaledValue. A source
                    // scaling with no target counterpart is skipped rather than added, so the
                    // target keeps its own set of scaled values.
                    foreach (var scaling in sourceMap.Scalings)
                    {
                        if (tempScalings.ContainsKey(scaling.ScaledValue))
                        {
                            tempScalings[scaling.ScaledValue].RawDataValues = scaling.RawDataValues;
                        }
                    }
                }

                // check fi the LORLENO Names match first
                if (temp.LorlenoColumnName == "Life Cycle Variation")
                {
                    // ensure the scalings are what we expect
                    var tempScalings = temp.Scalings.ToDictionary(o => o.ScaledValue);
                    foreach (var scaling in sourceMap.Scalings)
                    {
                        if (tempScalings.ContainsKey(scaling.ScaledValue))
                        {
                            tempScalings[scaling.ScaledValue].RawDataValues = scaling.RawDataValues;
                        }
                    }
                }
            }

            // Extra mappings are appended with four fields each, and their scalings are not
            // copied.
            foreach (var sourceMap in source.ExtraMappings)
            {
                var temp = target.AddExtraMapping();
                temp.DataMappingColumnName = sourceMap.DataMappingColumnName;
                temp.DataMappingTableName = sourceMap.DataMappingTableName;
                temp.DisplayName = sourceMap.DisplayName;
                temp.NumberOfScalings = sourceMap.NumberOfScalings;
            }

            //Setting
            var tempService = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            // Service settings are matched by the identity's short description. The main mapping
            // copies its fields and its scalings by Hierarchy, while the rating-date, upper-limit
            // and degradation-pattern mappings copy only column, table and display name.
            foreach (var sourceSetting in source.ServiceSettings)
            {
                var key = sourceSetting.Identity.ShortDescription;
                var temp = tempService[key].Mapping;

                temp.DataMappingColumnName = sourceSetting.Mapping.DataMappingColumnName;
                temp.DataMappingTableName = sourceSetting.Mapping.DataMappingTableName;
                temp.DisplayName = sourceSetting.Mapping.DisplayName;
                temp.NumberOfScalings = sourceSetting.Mapping.NumberOfScalings;

                var tempScalings = temp.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var scaling in sourceSetting.Mapping.Scalings)
                {
                    // Every source scaling hierarchy must exist on the target mapping, or the
                    // indexer throws.
                    tempScalings[scaling.Hierarchy].RawDataValues = scaling.RawDataValues;
                }

                // Service Exotic Items
                //RatingDateMapping	

                temp = tempService[key].RatingDateMapping;

                temp.DataMappingColumnName = sourceSetting.RatingDateMapping.DataMappingColumnName;
                temp.DataMappingTableName = sourceSetting.RatingDateMapping.DataMappingTableName;
                temp.DisplayName = sourceSetting.RatingDateMapping.DisplayName;

                //Upper Limit		

                temp = tempService[key].ULMapping;

                temp.DataMappingColumnName = sourceSetting.ULMapping.DataMappingColumnName;
                temp.DataMappingTableName = sourceSetting.ULMapping.DataMappingTableName;
                temp.DisplayName = sourceSetting.ULMapping.DisplayName;

                //DegradationPatternMapping
                temp = tempService[key].DegradationPatternMapping;

                temp.DataMappingColumnName = sourceSetting.DegradationPatternMapping.DataMappingColumnName;
                temp.DataMappingTableName = sourceSetting.DegradationPatternMapping.DataMappingTableName;
                temp.DisplayName = sourceSetting.DegradationPatternMapping.DisplayName;
            }

            var tempType = target.TypeSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceSetting in source.TypeSettings)
            {
                var key = sourceSetting.Identity.ShortDescription;
                var temp = tempType[key].Mapping;

                temp.DataMappingColumnName = sourceSetting.Mapping.DataMappingColumnName;
                temp.DataMappingTableName = sourceSetting.Mapping.DataMappingTableName;
                temp.DisplayName = sourceSetting.Mapping.DisplayName;
                temp.NumberOfScalings = sourceSetting.Mapping.NumberOfScalings;

                var tempScalings = temp.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var scaling in sourceSetting.Mapping.Scalings)
                {
                    tempScalings[scaling.Hierarchy].RawDataValues = scaling.RawDataValues;
                }
            }

            // Parameter settings are keyed by the identity's Name, unlike service and type
            // settings, which use ShortDescription.
            var tempParams = target.ParameterSettings.ToDictionary(o => o.Identity.Name);
            foreach (var sourceSetting in source.ParameterSettings)
            {
                var key = sourceSetting.Identity.Name;
                var temp = tempParams[key].Mapping;

                temp.DataMappingColumnName = sourceSetting.Mapping.DataMappingColumnName;
                temp.DataMappingTableName = sourceSetting.Mapping.DataMappingTableName;
                temp.DisplayName = sourceSetting.Mapping.DisplayName;
                temp.NumberOfScalings = sourceSetting.Mapping.NumberOfScalings;

                var tempScalings = temp.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var scaling in sourceSetting.Mapping.Scalings)
                {
                    tempScalings[scaling.Hierarchy].RawDataValues = scaling.RawDataValues;
                }
            }
        }

        /// <summary>
        /// Fills a model whose service and treatment settings already exist on the target, matching
        /// them by identity short description; treatment situations and post-treatment effects are
        /// added instead. Degradation profiles and variations are rebound by name to records on the
        /// target side rather than copied by reference.
        /// </summary>
        public static void DeepDuplicate(this IModel target, IModel source)
        {
            //Base
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;
            target.TriggerOption = source.TriggerOption;

            // Services
            var tempService = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceService in source.ServiceSettings)
            {
                var key = sourceService.Identity.ShortDescription;
                var temp = tempService[key];

                temp.UL = sourceService.UL;
                temp.DegradationStrategy = sourceService.DegradationStrategy;

                // A source strategy of Unknown is stored as DoNothing, so Unknown is not carried
                // over by this copy.
                if (sourceService.DegradationStrategy == DegradationStrategyOption.Unknown)
                {
                    temp.DegradationStrategy = DegradationStrategyOption.DoNothing;
                }


                // The profile is found by short description across every template of the target's
                // portfolio, and the first match wins. Only on import is a missing profile cloned
                // through the service setting; otherwise the lookup result, which may be null, is
                // stored.
                var newProfile = GetTargetDegradationProfile(target.ParentTemplate.Parent.Templates,
                    sourceService.DegradationProfile.ShortDescription);

                if (_isImport && newProfile == null)
                {
                    newProfile = temp.CloneDegradationProfile(sourceService.DegradationProfile);
                }

                temp.DegradationProfile = newProfile;

                // Service variations are matched by their variation's unique name, and only the
                // variance is copied.
                var tempVariation = temp.ServiceVariations.ToDictionary(o => o.Variation.UniqueName);
                foreach (var sourceVariation in sourceService.ServiceVariations)
                {
                    var uniqueName = sourceVariation.Variation.UniqueName;
                    var tempVari = tempVariation[uniqueName];
                    tempVari.Variance = sourceVariation.Variance;
                }
            }

            var tempTreatment = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceTreatment in source.TreatmentSettings)
            {   
                var tInstance = tempTreatment[sourceTreatment.Identity.ShortDescription];

                var template = tInstance.Parent.ParentTemplate;

                // Each variation is reused when the target template has one with the same unique
                // name. Otherwise a new one with that name is added to the template, so a
                // variation named only in the source appears in the target template. The unit cost
                // variation below follows the same rule.
                if (sourceTreatment.LifeCycleVariation != null)
                {
                    var targetLifeCycleVariation =
                        template.LifeCycleVariations.FirstOrDefault(
                            lc => lc.UniqueName == sourceTreatment.LifeCycleVariation.UniqueName);

                    if (targetLifeCycleVariation != null)
                    {
                        tInstance.LifeCycleVariation = targetLifeCycleVariation;
                    }
                    else
                    {
                        tInstance.LifeCycleVariation = tInstance.Parent.ParentTemplate.AddLifeCycleVariation();
                        tInstance.LifeCycleVariation.UniqueName = sourceTreatment.LifeCycleVariation.UniqueName;
                    }

                }

                if (sourceTreatment.UnitCostVariation != null)
                {
                    var targetUCVariation =
                        template.UnitCostVariations.FirstOrDefault(
                            uc => uc.UniqueName == sourceTreatment.UnitCostVariation.UniqueName);

                    if (targetUCVariation != null)
                    {
                        tInstance.UnitCostVariation = targetUCVariation;
                    }
                    else
                    {
                        tInstance.UnitCostVariation = tInstance.Parent.ParentTemplate.AddUnitCostVariation();
                        tInstance.UnitCostVariation.UniqueName = sourceTreatment.UnitCostVariation.UniqueName;
                    }

                }

                // Situations are appended, so copying into a model that already has situations
                // adds to them. The new situation's service and type triggers are expected to
                // exist already and are matched by identity short description and then by
                // Hierarchy. Only Active is copied for each trigger.
                foreach (var sourceSituation in sourceTreatment.TreatmentSituations)
                {
                    var situation = tInstance.AddTreatmentSituation();
                    situation.Description = sourceSituation.Description;

                    var tempST = situation.ServiceTriggers.ToDictionary(o => o.Identity.ShortDescription);
                    foreach (var sourceST in sourceSituation.ServiceTriggers)
                    {
                        var key = sourceST.Identity.ShortDescription;
                        var temp = tempST[key];

                        temp.NativeMin = sourceST.NativeMin;
                        temp.NativeMax = sourceST.NativeMax;
                        temp.ScoreMin = sourceST.ScoreMin;
                        temp.ScoreMax = sourceST.ScoreMax;
                        temp.ScoreMinAll = sourceST.ScoreMinAll;
                        temp.ScoreMaxAll = sourceST.ScoreMaxAll;

                        var tempTVST = temp.Triggers.ToDictionary(o => o.Hierarchy);
                        foreach (var sourceTVST in sourceST.Triggers)
                        {
                            tempTVST[sourceTVST.Hierarchy].Active = sourceTVST.Active;
                        }
                    }

                    var tempTT = situation.TypeTriggers.ToDictionary(o => o.Identity.ShortDescription);
                    foreach (var sourceTT in sourceSituation.TypeTriggers)
                    {
                        var key = sourceTT.Identity.ShortDescription;

                        var tVTT = tempTT[key].Triggers.ToDictionary(x => x.Hierarchy);

                        foreach (var sourceTVTT in sourceTT.Triggers)
                        {
                            tVTT[sourceTVTT.Hierarchy].Active = sourceTVTT.Active;
                        }
                    }
                }

                // Effects
                var tempTE = tInstance.Effects.ToDictionary(o => o.Identity.ShortDescription);

                // Effects are matched by identity short description. Offset, threshold, native and
                // score ranges and the effect option are copied, then the triggers' Active flags
                // by Hierarchy.
                foreach (var sourceTE in sourceTreatment.Effects)
                {
                    var key = sourceTE.Identity.ShortDescription;
                    var temp = tempTE[key];

                    temp.Offset = sourceTE.Offset;
                    temp.Threshold = sourceTE.Threshold;
                    temp.NativeMax = sourceTE.NativeMax;
                    temp.NativeMin = sourceTE.NativeMin;
                    temp.ScoreMax = sourceTE.ScoreMax;
                    temp.ScoreMaxAll = sourceTE.ScoreMaxAll;
                    temp.ScoreMin = sourceTE.ScoreMin;
                    temp.ScoreMinAll = sourceTE.ScoreMinAll;

                    temp.TreatmentEffectOption = sourceTE.TreatmentEffectOption;

                    var tempTV = temp.Triggers.ToDictionary(o => o.Hierarchy);
                    foreach (var sourceTV in sourceTE.Triggers)
                    {
                        tempTV[sourceTV.Hierarchy].Active = sourceTV.Active;
                    }
                }

                // Enviorment Customizations
                var tEnCus = tInstance.EnviorenmentImpacts.ToDictionary(o => o.Identity.ShortDescription);
                // Only the percentage of each environment impact is copied.
                foreach (var sourceStrategy in sourceTreatment.EnviorenmentImpacts)
                {
                    var key = sourceStrategy.Identity.ShortDescription;
                    var temp = tEnCus[key];
                    temp.Percentage = sourceStrategy.Percentage;
                }


                // Post Treatment SG
                var tPostTreatment =
                    tInstance.Parent.ParentTemplate.TypeIdentities.ToDictionary(t => t.ShortDescription);

                // Post-treatment filter effects are added against the target template's type
                // identity with the source type's short description, carrying the same post score.
                foreach (var sourcePost in sourceTreatment.PostEffects)
                {
                    var srcKey = sourcePost.TypeRecord.ShortDescription;

                    var targetType = tPostTreatment[srcKey];

                    tInstance.AddPostTreatmentFilterEffect(targetType, sourcePost.PostScore);
                }

                // Post Treatment Service
                var targetServices =
                    tInstance.Parent.ParentTemplate.ServiceIdentities.ToDictionary(t => t.ShortDescription);


                // Each post-treatment service effect is rebound to the target service by name and
                // to a degradation profile found by name across the portfolio. On import, a
                // missing profile is cloned through the model's service setting for that service,
                // taken from the services dictionary built at the top.
                foreach (var postTreatmentServiceEffect in sourceTreatment.PostServiceEffects)
                {
                    var targetService = targetServices[postTreatmentServiceEffect.ServiceRecord.ShortDescription];

                    var targetDegProfile =
                        GetTargetDegradationProfile(target.ParentTemplate.Parent.Templates,
                            postTreatmentServiceEffect.DegradationProfile.ShortDescription);

                    if (_isImport && targetDegProfile == null)
                    {   
                        targetDegProfile = tempService[targetService.ShortDescription].CloneDegradationProfile(postTreatmentServiceEffect.DegradationProfile);
                    }

                    tInstance.AddPostTreatmentServiceEffect(targetService, targetDegProfile);
                }
            }
        }

        /// <summary>
        /// Copies the strategy's scalar costs, then writes into service, treatment, budget and
        /// parameter settings that already exist on the target, matched by short description,
        /// unique name, year or parameter name.
        /// </summary>
        public static void DeepDuplicate(this IStrategy target, IStrategy source)
        {
            //Base
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;

            target.NumAnalysisYears = source.NumAnalysisYears;
            target.InflationRate = source.InflationRate;
            target.LaborCost = source.LaborCost;
            target.ServiceCost = source.ServiceCost;
            target.InsuranceCost = source.InsuranceCost;
            target.RentMortgageCost = source.RentMortgageCost;
            target.PlantEquipmentCost = source.PlantEquipmentCost;
            target.OtherCost = source.OtherCost;

            // Services
            var tempService = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceSetting in source.ServiceSettings)
            {
                var key = sourceSetting.Identity.ShortDescription;
                var temp = tempService[key];

                temp.EofCondition.MaintenanceCost = sourceSetting.EofCondition.MaintenanceCost;
                temp.EofCondition.UserCost = sourceSetting.EofCondition.UserCost;
                temp.EofCondition.OperationCost = sourceSetting.EofCondition.OperationCost;

                // Condition costs are matched by Hierarchy; the end-of-life condition is copied
                // separately above.
                var tempConditions = temp.Conditions.ToDictionary(x => x.Hierarchy);
                foreach (var sourceCondition in sourceSetting.Conditions)
                {
                    var tKey = sourceCondition.Hierarchy;
                    var tTemp = tempConditions[tKey];

                    tTemp.MaintenanceCost = sourceCondition.MaintenanceCost;
                    tTemp.UserCost = sourceCondition.UserCost;
                    tTemp.OperationCost = sourceCondition.OperationCost;
                }
            }

            // Treatment Cost Distribution Settings
            var tempTreatment = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceTreatment in source.TreatmentSettings)
            {
                var key = sourceTreatment.Identity.ShortDescription;
                var temp = tempTreatment[key];

                temp.UnitCost = sourceTreatment.UnitCost;
                temp.ApplyRate = sourceTreatment.ApplyRate;
                temp.SustainabilityCost = sourceTreatment.SustainabilityCost;
                temp.BudgetDistribution = sourceTreatment.BudgetDistribution;

                var tempVariations = temp.TreatmentHierarchies.ToDictionary(o => o.Variation.UniqueName);
                foreach (var sourceVaration in sourceTreatment.TreatmentHierarchies)
                {
                    var tKey = sourceVaration.Variation.UniqueName;
                    var tTemp = tempVariations[tKey];
                    tTemp.Variance = sourceVaration.Variance;
                }

                // Cost variation lists are handed to the target's duplicate methods as arrays. A
                // null list leaves the target's list as it is, and the risk-benefit list is also
                // skipped when it is empty.
                if (sourceTreatment.TreatmentCostVariationList != null)
                {
                    temp.DuplicateTreatmentCostVariations(sourceTreatment.TreatmentCostVariationList.ToArray());
                }
            }

            if (source.BenefitTypeVariationList != null)
            {
                target.DuplicateBenefitTypeVariations(source.BenefitTypeVariationList.ToArray());
            }

            if (source.RiskBenefitVariationList != null && source.RiskBenefitVariationList.Any())
            {
                target.DuplicateRiskBenefitVariations(source.RiskBenefitVariationList.ToArray());
            }

            // Budgets are matched by Year, so every source year must already exist on the target
            // or the indexer throws. Target years the source lacks keep their values.
            var tempBudget = target.Budgets.ToDictionary(o => o.Year);
            foreach (var sourceBudget in source.Budgets)
            {
                var key = sourceBudget.Year;
                var temp = tempBudget[key];
                temp.BudgetValue = sourceBudget.BudgetValue;
            }

            //Parameter
            var tempParams = target.ParameterSettings.ToDictionary(o => o.Identity.Name);
            // Parameters are keyed by Name; annual growth, inflation and unit price are copied.
            foreach (var sourceParam in source.ParameterSettings)
            {
                var key = sourceParam.Identity.Name;
                var temp = tempParams[key];

                temp.AnnualGrowth = sourceParam.AnnualGrowth;
                temp.Inflation = sourceParam.Inflation;
                temp.UnitPrice = sourceParam.UnitPrice;
            }
        }

        /// <summary>
        /// Copies names and behaviour options, rebinds the chosen service by name, and adds the
        /// source's per-year force, exclusion and environmental rules to the target's existing
        /// analysis years.
        /// </summary>
        public static void DeepDuplicate(this ISimulation target, ISimulation source)
        {
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;

            target.SimulationBehaviour = source.SimulationBehaviour;
            target.OptimisationBehaviour = source.OptimisationBehaviour;
            target.BenefitStrategyOption = source.BenefitStrategyOption;
            target.SurplusRollover = source.SurplusRollover;
            target.DegradationStrategyOption = source.DegradationStrategyOption;   

            // The service guid refers to a service identity of the source template, so it is
            // mapped through its short description: source Oid to source service, to its name, to
            // the target service with that name, to that service's Oid. For example, if the source
            // guid names a service called Deck and the target template's Deck has another Oid, the
            // target gets that Oid. When no service matches on either side, the guid becomes
            // Guid.Empty.
            var sService = source.Template.ServiceIdentities.FirstOrDefault(o => o.Oid == source.ServiceGuid);
            var serviceName = sService == null ? "" : sService.ShortDescription;

            if (string.IsNullOrEmpty(serviceName))
            {
                target.ServiceGuid = Guid.Empty;
            }
            else
            {
                var tService = target.Template.ServiceIdentities.FirstOrDefault(o => o.ShortDescription == serviceName);
                target.ServiceGuid = tService == null ? Guid.Empty : tService.Oid;
            }

            // Treatments and parameters are looked up by short description here, so two target
            // identities with the same short description make ToDictionary throw.
            var tTreatments = target.Template.TreatmentIdentities.ToDictionary(o => o.ShortDescription);
            var tParam = target.Template.ParameterIdentities.ToDictionary(o => o.ShortDescription);

            // Analysis years are matched by Year, and each source year must exist on the target.
            // The rules are added, so years that already hold rules keep them alongside the
            // copies.
            var tempAnalysis = target.AnalysisYears.ToDictionary(o => o.Year);
            foreach (var sAnaYear in source.AnalysisYears)
            {
                var key = sAnaYear.Year;
                var temp = tempAnalysis[key];

                foreach (var treatmentAnalysis in sAnaYear.ForcedTreatments)
                {

                    // Assets are looked up by AssetID in the target simulation's own data, which
                    // the template copy binds to the copied data.
                    temp.AddForceRule(
                        target.Data.GetAsset(treatmentAnalysis.Asset.AssetID),
                        tTreatments[treatmentAnalysis.TreatmentIdentity.ShortDescription],
                        treatmentAnalysis.Cost,
                        treatmentAnalysis.IsSkippingPriorYear);
                }

                foreach (var treatmentAnalysis in sAnaYear.ExcludedTreatments)
                {
                    temp.AddExclusionRule(
                        target.Data.GetAsset(treatmentAnalysis.Asset.AssetID),
                        tTreatments[treatmentAnalysis.TreatmentIdentity.ShortDescription]);
                }

                foreach (var environmentAnalysis in sAnaYear.EnvironmentalAdjustments)
                {
                    temp.AddEnvironmentalAdjustment(
                        target.Data.GetAsset(environmentAnalysis.Asset.AssetID),
                        tParam[environmentAnalysis.EnvironmentIdentity.ShortDescription],
                        environmentAnalysis.Activity,
                        environmentAnalysis.Impact);
                }
            }
        }

        /// <summary>
        /// Checks the source, its template and strategy, and a positive budget, then clones the
        /// strategy and the simulation with that budget. Both behaviours are set to Unbounded after
        /// the clone because the simulation copy inside it writes the source's behaviours over any
        /// earlier value.
        /// </summary>
        public static ISimulation CreateUnboundedSimulation(
            this ISimulation source,
            string simulationName,
            string strategyName,
            double maxBudget)
        {
            if (source == null)
            {
                throw new CException("Simulation source cannot be null");
            }

            if (source.Template == null)
            {
                throw new CException("Template needs to be defined");
            }

            if (source.Strategy == null)
            {
                throw new CException("Strategy needs to be defined");
            }

            // A budget of zero or less is rejected here; the zero-budget factory below passes 0
            // without this check.
            if (maxBudget <= 0)
            {
                throw new CException("Maximum budget not defined");
            }

            var newSim = CloneSimulationWithBudget(source, simulationName, strategyName, maxBudget);
            newSim.SimulationBehaviour = SimulationBehaviour.Unbounded;
            newSim.OptimisationBehaviour = OptimisationBehaviour.Unbounded;

            return newSim;
        }

        /// <summary>
        /// Runs the same checks and overrides as the unbounded factory, apart from the budget
        /// check, with 0 passed as the budget.
        /// </summary>
        public static ISimulation CreateZeroBudgetSimulation(
            this ISimulation source,
            string simulationName,
            string strategyName)
        {
            if (source == null)
            {
                throw new CException("Simulation source cannot be null");
            }

            if (source.Template == null)
            {
                throw new CException("Template needs to be defined");
            }

            if (source.Strategy == null)
            {
                throw new CException("Strategy needs to be defined");
            }

            var newSim = CloneSimulationWithBudget(source, simulationName, strategyName, 0);
            newSim.SimulationBehaviour = SimulationBehaviour.Unbounded;
            newSim.OptimisationBehaviour = OptimisationBehaviour.Unbounded;

            return newSim;
        }

        /// <summary>
        /// Only the strategy is cloned; the new simulation reuses the source's data and model
        /// objects.
        /// </summary>
        private static ISimulation CloneSimulationWithBudget(
            ISimulation source, 
            string simulationName, 
            string strategyName, 
            double budget)
        {
            var strategy = CloneStrategyFrom(source.Strategy, strategyName, budget);
            return CloneSimulationFrom(source, simulationName, source.Data, source.Model, strategy);
        }

        /// <summary>
        /// Adds the simulation to the source's template, copies the source into it, then sets the
        /// name. The name must be set after the copy, which would otherwise overwrite it with the
        /// source's short description.
        /// </summary>
        private static ISimulation CloneSimulationFrom(ISimulation source, string name, IData data, IModel model, IStrategy strategy)
        {
            var newSim = source.Template.AddSimulation(data, model, strategy);
            newSim.DeepDuplicate(source);
            newSim.ShortDescription = name;
            return newSim;
        }

        /// <summary>
        /// Adds a strategy to the source's own template, copies the source into it and renames it,
        /// then rewrites its budgets from the given value using the inflation rate it just copied.
        /// </summary>
        private static IStrategy CloneStrategyFrom(IStrategy source, string name, double budget)
        {
            var newStrat = source.ParentTemplate.AddStrategy();
            newStrat.DeepDuplicate(source);
            newStrat.ShortDescription = name;

            UpdateBudget(newStrat, budget, newStrat.InflationRate);

            return newStrat;
        }

        /// <summary>
        /// Passes the budgets, the starting value and the rate to the shared formula, with a setter
        /// that writes each budget's BudgetValue; a null strategy is ignored.
        /// </summary>
        private static void UpdateBudget(IStrategy strategy, double budgetValue, double inflationRate)
        {
            if (strategy == null)
            {
                return;
            }

            UtilFormula.AppyRateToAll(strategy.Budgets, budgetValue, inflationRate, (x, y) => x.BudgetValue = y);
        }

        /// <summary>
        /// Copies triggers into a situation that already has them, matching services and types by
        /// identity Oid, so both situations must refer to identities with the same Oids. Triggers
        /// missing on the target are skipped instead of throwing, unlike in the name-keyed model
        /// copy.
        /// </summary>
        public static void DeepDuplicate(this ITreatmentSituation target, ITreatmentSituation source)
        {
            target.Description = source.Description;

            foreach (var triggers in source.ServiceTriggers)
            {
                var existTrigger =
                    target.ServiceTriggers.FirstOrDefault(o => o.Identity.Oid == triggers.Identity.Oid);

                if (existTrigger != null)
                {
                    existTrigger.NativeMax = triggers.NativeMax;
                    existTrigger.NativeMin = triggers.NativeMin;
                    existTrigger.ScoreMax = triggers.ScoreMax;
                    existTrigger.ScoreMin = triggers.ScoreMin;
                    existTrigger.ScoreMaxAll = triggers.ScoreMaxAll;
                    existTrigger.ScoreMinAll = triggers.ScoreMinAll;

                    foreach (var trigger in triggers.Triggers)
                    {
                        var existTrigger2 =
                            existTrigger.Triggers.FirstOrDefault(o => o.Hierarchy == trigger.Hierarchy);

                        if (existTrigger2 != null)
                        {
                            existTrigger2.Active = trigger.Active;
                        }
                    }
                }
            }

            foreach(var triggers in source.TypeTriggers)
            {
                var existTrigger =
                    target.TypeTriggers.FirstOrDefault(o => o.Identity.Oid == triggers.Identity.Oid);
                
                if (existTrigger != null)
                {
                    foreach (var trigger in triggers.Triggers)
                    {
                        var targetTrigger =
                            existTrigger.Triggers.FirstOrDefault(o => o.Hierarchy == trigger.Hierarchy);

                        if (targetTrigger != null)
                        {
                            targetTrigger.Active = trigger.Active;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies descriptions and links, then appends criteria and treatments, recording for each
        /// source Oid the target item it became. These caches let the weighting matrix and the
        /// projects be rebound from source Oids to the new target items.
        /// </summary>
        public static void DeepDuplicate(this IMcdmModel target, IMcdmModel source)
        { 
            // Base
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;

            target.AssetCategory = source.AssetCategory;
            target.SimulationName = source.SimulationName;
            target.SimulationOid = source.SimulationOid;

            var criteriaCache = new Dictionary<Guid, IMcdmCriteriaIdentity>();
            var treatmentCache = new Dictionary<Guid, IMcdmTreatmentIdentity>();

            foreach (var sCriteria in source.Criterias)
            {
                var tCriteria = target.AddCriteria();
                tCriteria.ShortDescription = sCriteria.ShortDescription;
                tCriteria.LongDescription = sCriteria.LongDescription;
                tCriteria.Hierarchy = sCriteria.Hierarchy;

                criteriaCache.Add(sCriteria.Oid, tCriteria);
            }

            foreach (var sTreatment in source.Treatments)
            {
                var tCriteria = target.AddTreatment();
                tCriteria.ShortDescription = sTreatment.ShortDescription;
                tCriteria.LongDescription = sTreatment.LongDescription;
                tCriteria.Hierarchy = sTreatment.Hierarchy;
                tCriteria.TreatmentOid = sTreatment.TreatmentOid;

                treatmentCache.Add(sTreatment.Oid, tCriteria);
            }

            var sourceMatrix =
                source.Criterias.SelectMany(o => o.TreatmentCriterias);

            // Target matrix entries are keyed by the pair of criteria Oid and treatment Oid. The
            // target's criteria must therefore already hold an entry for each pair of new criteria
            // and treatment, and a missing pair throws.
            var tempMatrix =
                target.Criterias.SelectMany(o => o.TreatmentCriterias)
                    .ToDictionary(o => new KeyValuePair<Guid, Guid>(o.Criteria.Oid, o.Treatment.Oid));

            // For example, a source weighting for criteria A and treatment B is resolved through
            // the caches to the new copies of A and B and written into the target entry keyed by
            // their Oids.
            foreach (var treatmentCriterion in sourceMatrix)
            {
                var sCriteria = criteriaCache[treatmentCriterion.Criteria.Oid];
                var sTreatment = treatmentCache[treatmentCriterion.Treatment.Oid];

                var key = new KeyValuePair<Guid, Guid>(sCriteria.Oid, sTreatment.Oid);

                tempMatrix[key].Weighting = treatmentCriterion.Weighting;
            }

            // Projects are appended with their treatment rebound through the cache, and each
            // criteria score goes into the new project's existing record for the rebound criteria.
            foreach (var project in source.Projects)
            {
                var tRecord = target.AddProject();
                tRecord.AssetName = project.AssetName;
                tRecord.TreatmentCost = project.TreatmentCost;
                tRecord.UniqueAssetId = project.UniqueAssetId;
                tRecord.Year = project.Year;
                tRecord.ProjectName = project.ProjectName;

                var sTreatment = treatmentCache[project.Treatment.Oid];
                tRecord.Treatment = sTreatment;

                var projectCache = tRecord.CriteriaRecords.ToDictionary(o => o.Criteria.Oid);

                foreach (var sRecord in project.CriteriaRecords)
                {
                    var sCriteria = criteriaCache[sRecord.Criteria.Oid];

                    projectCache[sCriteria.Oid].Score = sRecord.Score;
                }
            }
        }

        #endregion


        #region INNER COMMON METHODS

        /// <summary>
        /// True when any template in the given set has a degradation profile with exactly this
        /// short description; an empty set gives false.
        /// </summary>
        private static bool DegradationProfileExists(IEnumerable<ITemplate> targetTemplates, string degProfileName)
        {
            return targetTemplates.SelectMany(template => template.DegradationProfiles).
                                          Any(degradationProfile => degradationProfile.ShortDescription == degProfileName);
        }

        #endregion


        /// <summary>
        /// Returns the first profile with this short description, searching the templates in order,
        /// or null when none has it.
        /// </summary>
        private static IDegradationProfile GetTargetDegradationProfile(IEnumerable<ITemplate> targetTemplates, string degProfileName)
        {
            return targetTemplates.SelectMany(template => template.DegradationProfiles).
                                          FirstOrDefault(degradationProfile => degradationProfile.ShortDescription == degProfileName);
        }

        /// <summary>
        /// False when the component collection is null or holds no match.
        /// </summary>
        private static bool OciComponentExists(ITemplate template, string shortDescription)
        {
            return (template.OciComponents != null && template.OciComponents.Any(osi => osi.ShortDescription == shortDescription));
        }

        /// <summary>
        /// Returns the component with this short description, or null when the collection is null
        /// or has no match.
        /// </summary>
        private static IOciComponent GetTargetLofIndex(ITemplate template, string shortDescription)
        {
            IOciComponent _ret = null;
            
            if (template.OciComponents != null)
            {
                _ret = template.OciComponents.FirstOrDefault(osi => osi.ShortDescription == shortDescription);
            }
    
            return _ret;
        }        
    }
}
