/*
 * Copies a portfolio or template, with the identities, variations, data sets, models, strategies,
 * simulations and MCDM models beneath it, onto target objects through a family of DeepDuplicate
 * extension overloads. Child objects are created on the target through its Add methods, while
 * settings blocks that already exist on the target are found by short description, hierarchy,
 * column name, year or Oid and have their values overwritten. The template copy runs in a fixed
 * order: identities and variations first, then data sets, models and strategies, which are
 * recorded by source Oid so that each simulation can be rebuilt against the new copies. A static
 * import flag set by the template copy is read later by the model copy, and progress is reported
 * to a tracker stage by stage and item by item.
 */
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
using Lorleno.Common.ProgressTracker;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lorleno.Client.MyPredictor.DataExchange
{
    /// <summary>
    /// A lookup that finds no key throws KeyNotFoundException, which stops the copy partway
    /// through. ToDictionary throws when two items share a key.
    /// </summary>
    public static class OjbectCopyExtension
    {
        #region Private Fields

        /// <summary>
        /// Set on each template copy and read inside the IModel overload, so it passes the import
        /// mode down without an extra parameter. A direct call to the IModel overload sees whatever
        /// value the last template copy left here.
        /// </summary>
        private static bool _isImport;

        #endregion Private Fields

        /// <summary>
        /// Copies the descriptions, then adds one target template per source template and fills it.
        /// This call resolves to the overload without a tracker, so it runs with an EmptyTracker
        /// and isImport false, and degradation profiles are not carried over.
        /// </summary>
        public static void DeepDuplicate(this IPortfolio t, IPortfolio s)
        {
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            foreach (var template in s.Templates)
            {
                // The new template is created with the source's asset category id and label, so it
                // starts in the same category before its contents are copied.
                var addedTemplate = t.AddTemplate(template.AssetCategoryId, template.AssetCategoryLabel);
                DeepDuplicate(addedTemplate, template);
            }
        }

        /// <summary>
        /// The first argument is the one written to and the second is read, because the values are
        /// passed on in that position to the tracker overload. Progress goes to an EmptyTracker.
        /// </summary>
        public static void DeepDuplicate(this ITemplate source, ITemplate target, bool isImport = false)
        {
            EmptyTracker tracker = new EmptyTracker();
            DeepDuplicate(source, target, tracker, isImport);
        }

        /// <summary>
        /// The target is expected to be freshly created. Each collection of children is appended
        /// with Add calls, so running this twice on the same target doubles those children. The
        /// scalar fields are overwritten.
        /// </summary>
        public static void DeepDuplicate(this ITemplate target, ITemplate source, IProgressTracker tracker, bool isImport = false)
        {
            // Must be set before the models are copied, because IModel.DeepDuplicate reads it to
            // choose between cloning and reusing degradation profiles.
            _isImport = isImport;
            // FinalizeCancellation is called before every state change and before every item in
            // the data, model, strategy and simulation loops.
            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Initialising);
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;
            target.AssetCategoryId = source.AssetCategoryId;
            target.AssetCategoryLabel = source.AssetCategoryLabel;
            target.BacklogThreshold = source.BacklogThreshold;
            
            // Service identities are added before OCI components because the component copy looks
            // up target services by name through tServiceMap.
            foreach (var sourceServiceIdentity in source.ServiceIdentities)
            {
                var targetServiceIdentity = target.AddServiceIdentity();
                DeepDuplicate(targetServiceIdentity, sourceServiceIdentity);
            }
            foreach (var sourceTreatmentIdentity in source.TreatmentIdentities)
            {
                var targetTreatmentIdentity = target.AddTreatmentIdentity();
                DeepDuplicate(targetTreatmentIdentity, sourceTreatmentIdentity);
            }
            foreach (var typeIdentity in source.TypeIdentities)
            {
                var targetTypeIdentity = target.AddTypeIdentity();
                DeepDuplicate(targetTypeIdentity, typeIdentity);
            }

            // Variations are created here, before the models are copied, so the model copy usually
            // finds a variation with the same UniqueName on the target template instead of adding
            // one.
            foreach (var unitCostVariation in source.UnitCostVariations)
            {
                var targetUnitCostVariation  = target.AddUnitCostVariation();
                DeepDuplicate(targetUnitCostVariation, unitCostVariation);
            }

            foreach (var lifeCycleVariation in source.LifeCycleVariations)
            {
                var targetLifeCycleVariation = target.AddLifeCycleVariation();
                DeepDuplicate(targetLifeCycleVariation, lifeCycleVariation);
            }

            // Built after the service identities have been copied and keyed by ShortDescription,
            // so two services with the same short description throw here, and an OCI service
            // record whose identity name is not in this map throws in the component copy.
            Dictionary<string, IServiceIdentity> tServiceMap = target.ServiceIdentities.ToDictionary(o => o.ShortDescription);
            foreach (var ociComponent in source.OciComponents)
            {
                var targetOciComponent = target.AddOciComponent();
                DeepDuplicate(targetOciComponent, ociComponent, tServiceMap);
            }
            // Allocations are not added by default. The target's existing allocation for the
            // matching component is updated, except for the one hard-coded component id handled in
            // the first branch.
            foreach (var backlogAllocation in source.BacklogAllocations)
            {
                // Guid.ToString() produces lowercase hex, and OciComponentOid is compared against
                // Oid.ToString() elsewhere, so the literal is lowered before the comparison.
                if (backlogAllocation.OciComponentOid == "D03F8FA0-6419-4F26-8D80-60940E4D42C1".ToLowerInvariant())
                {
                    // Reuses the target's allocation for this id when one exists. Otherwise it
                    // creates one, so that at most one allocation per template is kept for this
                    // id.
                    var outputBacklogAllocation = target.BacklogAllocations.FirstOrDefault(backlogAllocation2 => backlogAllocation2.OciComponentOid == "D03F8FA0-6419-4F26-8D80-60940E4D42C1".ToLowerInvariant()) ??
                                                    target.AddBacklogAllocation(new Guid("D03F8FA0-6419-4F26-8D80-60940E4D42C1"));

                    foreach (var sourceItem in backlogAllocation.BacklogAllocationListItems)
                    {
                        // Items are paired by Score. A source score with no target item is
                        // skipped, and target items without a source item keep their values.
                        var destItem = outputBacklogAllocation.BacklogAllocationListItems.FirstOrDefault(t => t.Score == sourceItem.Score);
                        if (destItem != null)
                        {
                            destItem.Allocation = sourceItem.Allocation;
                        }
                    }
                } 
                else
                {
                    // The source allocation names its component by the source Oid, which differs
                    // on the target. The source component is found by Oid and the target component
                    // is then found by ShortDescription.
                    var sOid = backlogAllocation.OciComponentOid;
                    var sOciComponent = source.OciComponents.FirstOrDefault(s => s.Oid.ToString() == sOid);
                    if (sOciComponent != null)
                    {
                        var targetOciComponent = target.OciComponents.FirstOrDefault(t=>t.ShortDescription == sOciComponent.ShortDescription);
                        if (targetOciComponent != null)
                        {
                            // If the target has no allocation for that component, or no component
                            // with that description, the source allocation is skipped without
                            // error.
                            var tBacklogAllocation = target.BacklogAllocations.FirstOrDefault(t => t.OciComponentOid == targetOciComponent.Oid.ToString());

                            if (tBacklogAllocation != null)
                            {
                                foreach (var targetItem in tBacklogAllocation.BacklogAllocationListItems)
                                {
                                    // Runs in the opposite direction from the first branch: each
                                    // target item looks up the source item with the same Score. A
                                    // target score with no source item makes FirstOrDefault return
                                    // null before Allocation is read, so both score lists must
                                    // hold the same scores.
                                    targetItem.Allocation = backlogAllocation.BacklogAllocationListItems.FirstOrDefault(s => s.Score == targetItem.Score).Allocation;
                                }
                            }
                        }
                    }
                }      
            }

            foreach (var parameterIdentity in source.ParameterIdentities)
            {
                var targetParameterIdentity = target.AddParameterIdentity();
                DeepDuplicate(targetParameterIdentity, parameterIdentity);
            }

            // Degradation profiles are copied only on import. A profile is skipped when any
            // template in the target's parent already has one with the same short description, so
            // profiles are shared by name across the portfolio.
            if (_isImport)
            {
                foreach (var sourceDegradationProfile in source.DegradationProfiles)
                {
                    if (!IsDegradationProifileExists(target.Parent.Templates, sourceDegradationProfile.ShortDescription))
                    {
                        var degradationProfileValue = target.AddDegradationProfile();
                        DeepDuplicate(degradationProfileValue, sourceDegradationProfile);
                    }

                }
            }


            // Maps the Oid of each source data set, model and strategy to its new target copy.
            // Adding the same Oid twice throws ArgumentException.
            var objectMap = new Dictionary<Guid, object>();      
            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Data);
            int passesMade = 0;
            // Count() walks the sequence once up front so UpdatePasses can report n of total. With
            // three data sets it reports 1/3, 2/3 and 3/3.
            int totalPasses = source.Datas.Count();
            foreach (var sourceData in source.Datas)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++passesMade, totalPasses);
                var targetData = target.AddData();
                DeepDuplicate(targetData, sourceData);
                objectMap.Add(sourceData.Oid, targetData);
            }
            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Model);
            passesMade = 0;
            totalPasses = source.Models.Count();
            foreach (var sourceModel in source.Models)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++passesMade, totalPasses);
                var targetModel = target.AddModel();
                DeepDuplicate(targetModel, sourceModel);
                objectMap.Add(sourceModel.Oid, targetModel);
            }
            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Strategy);
            passesMade = 0;
            totalPasses = source.Strategies.Count();
            foreach (var sourceStrategy in source.Strategies)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++passesMade, totalPasses);
                var targetStrategy = target.AddStrategy();
                DeepDuplicate(targetStrategy, sourceStrategy);
                objectMap.Add(sourceStrategy.Oid, targetStrategy);

            }
            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Simulation);
            passesMade = 0;
            totalPasses = source.Simulations.Count();
            foreach (var sourceSimulation in source.Simulations)
            {
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(++passesMade, totalPasses);
                // Data sets, models and strategies must already be copied. A simulation that
                // refers to an Oid not copied above throws KeyNotFoundException, and the casts
                // assume each Oid maps to the matching type.
                var targetSimulation = target.AddSimulation((IData)objectMap[sourceSimulation.Data.Oid], (IModel)objectMap[sourceSimulation.Model.Oid], (IStrategy)objectMap[sourceSimulation.Strategy.Oid]);
                DeepDuplicate(targetSimulation, sourceSimulation);
            }
            tracker.FinalizeCancellation();
            tracker.UpdateState(ImportTracker.State.Finished);
        }

        /// <summary>
        /// Scalar copy of a service identity, including its weight.
        /// </summary>
        public static void DeepDuplicate(this IServiceIdentity t, IServiceIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            t.Weight = s.Weight;
        }
        /// <summary>
        /// Scalar copy of a type identity. Labels is assigned as it stands.
        /// </summary>
        public static void DeepDuplicate(this ITypeIdentity t, ITypeIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            t.Labels = s.Labels;
        }
        /// <summary>
        /// Scalar copy of a treatment identity, including its grouping.
        /// </summary>
        public static void DeepDuplicate(this ITreatmentIdentity t, ITreatmentIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            t.Grouping = s.Grouping;
        }
        /// <summary>
        /// Scalar copy of a parameter identity. Name is copied alongside ShortDescription, and
        /// other lookups in this class key parameters by either one.
        /// </summary>
        public static void DeepDuplicate(this IParameterIdentity t, IParameterIdentity s)
        {
            t.Hierarchy = s.Hierarchy;
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            t.Name = s.Name;
            t.Group = s.Group;
            t.Unit = s.Unit;
        }
        /// <summary>
        /// Target conditions are expected to exist already. They are matched by Hierarchy and only
        /// the two percentages are copied, so a source hierarchy missing on the target throws.
        /// </summary>
        public static void DeepDuplicate(this IDegradationProfile t, IDegradationProfile s)
        {
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            var tConds = t.Conditions.ToDictionary(o => o.Hierarchy);
            foreach (var sCond in s.Conditions)
            {
                var hierarchy = sCond.Hierarchy;
                var tCond = tConds[hierarchy];
                tCond.RULPercentage = sCond.RULPercentage;
                tCond.ServicePotentialPercentage = sCond.ServicePotentialPercentage;
            }
        }
        /// <summary>
        /// Only UniqueName is copied, and models and strategies later match variations by that
        /// name.
        /// </summary>
        public static void DeepDuplicate(this IVariation t, IVariation s)
        {
            t.UniqueName = s.UniqueName;
        }
        /// <summary>
        /// tServiceMap holds the owning target template's service identities by short description,
        /// so each new service record points at the target's identity instead of the source's.
        /// </summary>
        public static void DeepDuplicate(this IOciComponent t, IOciComponent s, Dictionary<string, IServiceIdentity> tServiceMap)
        {
            t.ShortDescription = s.ShortDescription;
            t.LongDescription = s.LongDescription;
            foreach (var sOciService in s.OciServiceRecords)
            {
                var tOciService = t.AddOciServiceRecord(tServiceMap[sOciService.Identity.ShortDescription]);
                tOciService.Weight = sOciService.Weight;
            }
        }
        public static void DeepDuplicate(this IData target, IData source)
        {
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;
            target.DataSourceVersionId = source.DataSourceVersionId;
            target.DataSource = source.DataSource;
            target.DataImportSettings = source.DataImportSettings;
            target.ImportDate = source.ImportDate;
            // Required and optional mappings already exist on the target and are matched by LORLENO
            // column name. A column found only in the source throws.
            var tRequiredMap = target.RequiredMappings.ToDictionary(o => o.LorlenoColumnName);
            foreach (var sourceRequiredMapping in source.RequiredMappings)
            {
                var sLorlenoColumn = sourceRequiredMapping.LorlenoColumnName;
                var tRequiredMapping = tRequiredMap[sLorlenoColumn];
                tRequiredMapping.DataMappingString = sourceRequiredMapping.DataMappingString;
                tRequiredMapping.DisplayName = sourceRequiredMapping.DisplayName;
                tRequiredMapping.NumberOfScalings = sourceRequiredMapping.NumberOfScalings;
            }
            // Optional mappings are matched by column name like the required ones. Only two named
            // columns go on to copy their scaling raw values.
            var tOptionalMap = target.OptionalMappings.ToDictionary(o => o.LorlenoColumnName);
            foreach (var sOptionalMapping in source.OptionalMappings)
            {
                var sLorlenoColumn = sOptionalMapping.LorlenoColumnName;
                var tOptionalMapping = tOptionalMap[sLorlenoColumn];
                tOptionalMapping.DataMappingString = sOptionalMapping.DataMappingString;
                tOptionalMapping.DisplayName = sOptionalMapping.DisplayName;
                tOptionalMapping.NumberOfScalings = sOptionalMapping.NumberOfScalings;
                // Scalings here are matched by ScaledValue, and source scalings with no matching
                // target value are skipped instead of throwing.
                if (tOptionalMapping.LorlenoColumnName == "Unit Cost Variation")
                {
                    var TUnitCostScaling = tOptionalMapping.Scalings.ToDictionary(o => o.ScaledValue);

                    foreach (var sScaling in sOptionalMapping.Scalings)
                    {
                        if (TUnitCostScaling.ContainsKey(sScaling.ScaledValue))
                        {
                            var tScaling = TUnitCostScaling[sScaling.ScaledValue];
                            tScaling.RawDataValues = sScaling.RawDataValues;
                        }

                    }
                }
                else if (tOptionalMapping.LorlenoColumnName == "Life Cycle Variation")
                {
                    var TLifeCycleScaling = tOptionalMapping.Scalings.ToDictionary(o => o.ScaledValue);

                    foreach (var sScaling in sOptionalMapping.Scalings)
                    {
                        if (TLifeCycleScaling.ContainsKey(sScaling.ScaledValue))
                        {
                            var tScaling = TLifeCycleScaling[sScaling.ScaledValue];
                            tScaling.RawDataValues = sScaling.RawDataValues;
                        }

                    }
                }

            }
            // Extra mappings have no key to match on, so one is added per source mapping. Only the
            // mapping string, display name and scaling count are set, with no scalings copied.
            foreach (var sourceExtraMapping in source.ExtraMappings)
            {
                var tExtraMapping = target.AddExtraMapping();
                tExtraMapping.DataMappingString = sourceExtraMapping.DataMappingString;
                tExtraMapping.DisplayName = sourceExtraMapping.DisplayName;
                tExtraMapping.NumberOfScalings = sourceExtraMapping.NumberOfScalings;
            }
            // Per-service settings already exist on the target and are found by the identity's
            // short description. Each one carries four mappings, the scalings of the main mapping
            // being matched by Hierarchy.
            var tServiceMap = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceServiceSettings in source.ServiceSettings)
            {
                var tServiceMapping = tServiceMap[sourceServiceSettings.Identity.ShortDescription].Mapping;
                tServiceMapping.DataMappingString = sourceServiceSettings.Mapping.DataMappingString;
                tServiceMapping.DisplayName = sourceServiceSettings.Mapping.DisplayName;
                tServiceMapping.NumberOfScalings = sourceServiceSettings.Mapping.NumberOfScalings;
                var tServiceScaling = tServiceMapping.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var sScaling in sourceServiceSettings.Mapping.Scalings)
                {
                    var tScaling = tServiceScaling[sScaling.Hierarchy];
                    tScaling.RawDataValues = sScaling.RawDataValues;
                }

                // Rating date, UL and degradation pattern mappings copy only the mapping string
                // and display name, not scalings.
                var tRatingMapping = tServiceMap[sourceServiceSettings.Identity.ShortDescription].RatingDateMapping;
                tRatingMapping.DataMappingString = sourceServiceSettings.RatingDateMapping.DataMappingString;
                tRatingMapping.DisplayName = sourceServiceSettings.RatingDateMapping.DisplayName;

                var tULMapping = tServiceMap[sourceServiceSettings.Identity.ShortDescription].ULMapping;
                tULMapping.DataMappingString = sourceServiceSettings.ULMapping.DataMappingString;
                tULMapping.DisplayName = sourceServiceSettings.ULMapping.DisplayName;

                var tDPMapping = tServiceMap[sourceServiceSettings.Identity.ShortDescription].DegradationPatternMapping;
                tDPMapping.DataMappingString = sourceServiceSettings.DegradationPatternMapping.DataMappingString;
                tDPMapping.DisplayName = sourceServiceSettings.DegradationPatternMapping.DisplayName;
            }

            // Same scheme as the service settings, with a single mapping per type whose scalings
            // are matched by Hierarchy.
            var tTypeMap = target.TypeSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceTypeSettings in source.TypeSettings)
            {
                var tTypeMapping = tTypeMap[sourceTypeSettings.Identity.ShortDescription].Mapping;
                tTypeMapping.DataMappingString = sourceTypeSettings.Mapping.DataMappingString;
                tTypeMapping.DisplayName = sourceTypeSettings.Mapping.DisplayName;
                tTypeMapping.NumberOfScalings = sourceTypeSettings.Mapping.NumberOfScalings;
                var tTypeScaling = tTypeMapping.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var sTypeScaling in sourceTypeSettings.Mapping.Scalings)
                {
                    var tScaling = tTypeScaling[sTypeScaling.Hierarchy];
                    tScaling.RawDataValues = sTypeScaling.RawDataValues;
                }
            }
            // The target map is keyed by the identity's Name but looked up with the source
            // identity's ShortDescription, so a lookup succeeds only where those two strings
            // agree.
            var tParaMap = target.ParameterSettings.ToDictionary(o => o.Identity.Name);
            foreach (var sourceParameterSettings in source.ParameterSettings)
            {
                var tParameterMapping = tParaMap[sourceParameterSettings.Identity.ShortDescription].Mapping;
                tParameterMapping.DataMappingString = sourceParameterSettings.Mapping.DataMappingString;
                tParameterMapping.DisplayName = sourceParameterSettings.Mapping.DisplayName;
                tParameterMapping.NumberOfScalings = sourceParameterSettings.Mapping.NumberOfScalings;
                var tParameterScaling = tParameterMapping.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var sParameterScaling in sourceParameterSettings.Mapping.Scalings)
                {
                    var tScaling = tParameterScaling[sParameterScaling.Hierarchy];
                    tScaling.RawDataValues = sParameterScaling.RawDataValues;
                }

            }


        }
        /// <summary>
        /// Every setting is matched to the target's existing settings by short description.
        /// Treatment situations and post effects are added, while all other values overwrite
        /// entries the target already holds.
        /// </summary>
        public static void DeepDuplicate(this IModel target, IModel source)
        {
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;
            var tServiceMap = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceServiceSettings in source.ServiceSettings)
            {
                var tServiceSetting = tServiceMap[sourceServiceSettings.Identity.ShortDescription];
                tServiceSetting.UL = sourceServiceSettings.UL;
                // Clones only in import mode and only when no template in the target's portfolio
                // has a profile with this name. The template copy has already imported the source
                // template's own profiles, so the clone covers profiles the source template did
                // not list.
                if (_isImport && !IsDegradationProifileExists(target.ParentTemplate.Parent.Templates, sourceServiceSettings.DegradationProfile.ShortDescription))
                {
                    tServiceSetting.DegradationProfile = tServiceSetting.CloneDegradationProfile(sourceServiceSettings.DegradationProfile);
                }
                else
                {
                    // Shares an existing profile found by name. If no template has one with this
                    // name, the lookup yields null and null is assigned.
                    tServiceSetting.DegradationProfile = GetTargetDegradationProfile(target.ParentTemplate.Parent.Templates, sourceServiceSettings.DegradationProfile.ShortDescription);
                }
                // Service variations are matched by the variation's UniqueName, and only Variance
                // is copied.
                var tServiceVariations = tServiceSetting.ServiceVariations.ToDictionary(o => o.Variation.UniqueName);
                foreach (var sourceServiceVariation in sourceServiceSettings.ServiceVariations)
                {
                    var tServiceVariation = tServiceVariations[sourceServiceVariation.Variation.UniqueName];
                    tServiceVariation.Variance = sourceServiceVariation.Variance;
                }
                
            }
            var tTreatmentMap = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceTreatment in source.TreatmentSettings)
            {
                var tTreatment = tTreatmentMap[sourceTreatment.Identity.ShortDescription];
                var tTreatmentTemplate = tTreatment.Parent.ParentTemplate;
                // Reuses the target template's variation with the same UniqueName, or adds a new
                // variation carrying that name, so the treatment never points at a source
                // template's object.
                if (sourceTreatment.LifeCycleVariation != null)
                {
                    var sLifeCycleVariation =
                        tTreatmentTemplate.LifeCycleVariations.FirstOrDefault(
                            lc => lc.UniqueName == sourceTreatment.LifeCycleVariation.UniqueName);
                    if (sLifeCycleVariation != null)
                    {
                        tTreatment.LifeCycleVariation = sLifeCycleVariation;
                    }
                    else
                    {
                        tTreatment.LifeCycleVariation = tTreatment.Parent.ParentTemplate.AddLifeCycleVariation();
                        tTreatment.LifeCycleVariation.UniqueName = sourceTreatment.LifeCycleVariation.UniqueName;
                    }

                }
                if (sourceTreatment.UnitCostVariation != null)
                {
                    var sUnitCostVariation = tTreatmentTemplate.UnitCostVariations.FirstOrDefault(uc => uc.UniqueName == sourceTreatment.UnitCostVariation.UniqueName);
                    if (sUnitCostVariation != null)
                    {
                        tTreatment.UnitCostVariation = sUnitCostVariation;
                    }
                    else
                    {
                        tTreatment.UnitCostVariation = tTreatment.Parent.ParentTemplate.AddUnitCostVariation();
                        tTreatment.UnitCostVariation.UniqueName = sourceTreatment.UnitCostVariation.UniqueName;
                    }
                }

                

                // A new situation is added per source situation. Its service and type triggers are
                // expected to be present once it is created, and are matched by identity short
                // description and then by Hierarchy to copy Active.
                foreach (var sTreatmentSituation in sourceTreatment.TreatmentSituations)
                {
                    var t = tTreatment.AddTreatmentSituation();
                    t.Description = sTreatmentSituation.Description;
                    var tServiceTriggerMap = t.ServiceTriggers.ToDictionary(o => o.Identity.ShortDescription);
                    foreach (var sSituationServiceTrigger in sTreatmentSituation.ServiceTriggers)
                    {
                        var tSituationServiceTrigger = tServiceTriggerMap[sSituationServiceTrigger.Identity.ShortDescription];
                        var tTriggerMap = tSituationServiceTrigger.Triggers.ToDictionary(o => o.Hierarchy);
                        foreach (var sTrigger in sSituationServiceTrigger.Triggers)
                        {
                            var tTrigger = tTriggerMap[sTrigger.Hierarchy];
                            tTrigger.Active = sTrigger.Active;
                        }
                    }
                    var tTypeMap = t.TypeTriggers.ToDictionary(o => o.Identity.ShortDescription);
                    foreach (var sSituationTypeTrigger in sTreatmentSituation.TypeTriggers)
                    {
                        var tSituationTypeTrigger = tTypeMap[sSituationTypeTrigger.Identity.ShortDescription];
                        var tTriggerMap = tSituationTypeTrigger.Triggers.ToDictionary(o => o.Hierarchy);
                        foreach (var sTrigger in sSituationTypeTrigger.Triggers)
                        {
                            var tTrigger = tTriggerMap[sTrigger.Hierarchy];
                            tTrigger.Active = sTrigger.Active;
                        }
                    }
                }
                // Effects are matched by identity short description. Offset and Threshold are
                // copied, then each trigger's Active flag is copied by Hierarchy.
                var tEffectMap = tTreatment.Effects.ToDictionary(o => o.Identity.ShortDescription);
                foreach (var sEffectTrigger in sourceTreatment.Effects)
                {
                    var tEffectTrigger = tEffectMap[sEffectTrigger.Identity.ShortDescription];
                    tEffectTrigger.Offset = sEffectTrigger.Offset;
                    tEffectTrigger.Threshold = sEffectTrigger.Threshold;
                    var tTriggerMap = tEffectTrigger.Triggers.ToDictionary(o => o.Hierarchy);
                    foreach (var sTrigger in sEffectTrigger.Triggers)
                    {
                        var tTrigger = tTriggerMap[sTrigger.Hierarchy];
                        tTrigger.Active = sTrigger.Active;
                    }
                }
                var tEnviorenmentMap = tTreatment.EnviorenmentImpacts.ToDictionary(o => o.Identity.ShortDescription);
                foreach (var sEnviorenmentImpact in sourceTreatment.EnviorenmentImpacts)
                {
                    var tEnviorenmentImpact = tEnviorenmentMap[sEnviorenmentImpact.Identity.ShortDescription];
                    tEnviorenmentImpact.Percentage = sEnviorenmentImpact.Percentage;
                }
                // Post-treatment effects are re-added against the target template's type identity
                // with the same short description, keeping the source PostScore.
                var tTypeIdentityMap = tTreatment.Parent.ParentTemplate.TypeIdentities.ToDictionary(typeIdentity => typeIdentity.ShortDescription);
                foreach (var sPostEffect in sourceTreatment.PostEffects)
                {
                    var targetTypeIdentity = tTypeIdentityMap[sPostEffect.TypeRecord.ShortDescription];
                    tTreatment.AddPostTreatmentFilterEffect(targetTypeIdentity, sPostEffect.PostScore);
                }
            }
        }
        /// <summary>
        /// Scalar cost fields are copied, then per-service, per-treatment, budget and parameter
        /// settings already on the target are overwritten, each matched by a name or year key.
        /// </summary>
        public static void DeepDuplicate(this IStrategy target, IStrategy source)
        {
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
            // For each service, the end-of-life condition costs and the costs of each condition
            // matched by Hierarchy are copied.
            var tStrategyMap = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sStrategySetting in source.ServiceSettings)
            {
                var tStrategySetting = tStrategyMap[sStrategySetting.Identity.ShortDescription];
                tStrategySetting.EofCondition.MaintenanceCost = sStrategySetting.EofCondition.MaintenanceCost;
                tStrategySetting.EofCondition.UserCost = sStrategySetting.EofCondition.UserCost;
                tStrategySetting.EofCondition.OperationCost = sStrategySetting.EofCondition.OperationCost;
                var tConditionMap = tStrategySetting.Conditions.ToDictionary(o => o.Hierarchy);
                foreach (var sCondition in sStrategySetting.Conditions)
                {
                    var tCondition = tConditionMap[sCondition.Hierarchy];
                    tCondition.MaintenanceCost = sCondition.MaintenanceCost;
                    tCondition.UserCost = sCondition.UserCost;
                    tCondition.OperationCost = sCondition.OperationCost;
                }

            }

            var tTreatmentMap = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var sourceTreatment in source.TreatmentSettings)
            {
                var tTreatment = tTreatmentMap[sourceTreatment.Identity.ShortDescription];
                tTreatment.UnitCost = sourceTreatment.UnitCost;
                tTreatment.ApplyRate = sourceTreatment.ApplyRate;
                tTreatment.SustainabilityCost = sourceTreatment.SustainabilityCost;
                tTreatment.BudgetDistribution = sourceTreatment.BudgetDistribution;
                // Treatment hierarchies are keyed by variation UniqueName, and only Variance is
                // copied.
                var tTreatmentVariationMap = tTreatment.TreatmentHierarchies.ToDictionary(o => o.Variation.UniqueName);
                foreach (var treatmentHierarchy in sourceTreatment.TreatmentHierarchies)
                {
                 
                    var tTreatmentVariation = tTreatmentVariationMap[treatmentHierarchy.Variation.UniqueName];
                    tTreatmentVariation.Variance = treatmentHierarchy.Variance;
                }
                // Null variation lists are skipped, and the non-null ones are handed over as
                // arrays to the target's own duplicate methods.
                if(sourceTreatment.BenefitYearVariationList != null)
                    tTreatment.DuplicateBenefitYearVariations(sourceTreatment.BenefitYearVariationList.ToArray());

                if (sourceTreatment.TreatmentCostVariationList != null)
                    tTreatment.DuplicateTreatmentCostVariations(sourceTreatment.TreatmentCostVariationList.ToArray());
            }

            if(source.BenefitTypeVariationList != null)
                target.DuplicateBenefitTypeVariations(source.BenefitTypeVariationList.ToArray());

            // Budgets are matched by Year, so the target must already hold a budget for every
            // source year.
            var tBudgets = target.Budgets.ToDictionary(o => o.Year);
            foreach (var sBudget in source.Budgets)
            {
                var tBudget = tBudgets[sBudget.Year];
                tBudget.BudgetValue = sBudget.BudgetValue;
            }
            // Parameters here are keyed and looked up by Identity.Name on both sides.
            var tParameterMap = target.ParameterSettings.ToDictionary(o => o.Identity.Name);
            foreach (var sourceParameter in source.ParameterSettings)
            {
                var tParameter = tParameterMap[sourceParameter.Identity.Name];
                tParameter.AnnualGrowth = sourceParameter.AnnualGrowth;
                tParameter.Inflation = sourceParameter.Inflation;
                tParameter.UnitPrice = sourceParameter.UnitPrice;
            }
        }
        /// <summary>
        /// The target simulation is already bound to its data, model and strategy. This copies
        /// behaviour options and rebuilds the per-year forced, excluded and environmental rules
        /// against the target's assets and identities.
        /// </summary>
        public static void DeepDuplicate(this ISimulation target, ISimulation source)
        {
            target.ShortDescription = source.ShortDescription;
            target.SimulationBehaviour = source.SimulationBehaviour;
            target.OptimisationBehaviour = source.OptimisationBehaviour;
            target.BenefitStrategyOption = source.BenefitStrategyOption;

            // Environmental adjustments resolve their identity among the template's parameter
            // identities, matched by short description.
            var tTreatmentIdentityMap = target.Template.TreatmentIdentities.ToDictionary(o => o.ShortDescription);
            var tEnvIdentityMap = target.Template.ParameterIdentities.ToDictionary(o => o.ShortDescription);
            var tAnalysisYearMap = target.AnalysisYears.ToDictionary(o => o.Year);
            foreach (var sAnalysisYear in source.AnalysisYears)
            {
                var tAnalysisYear = tAnalysisYearMap[sAnalysisYear.Year];
                foreach (var tempRule in sAnalysisYear.ForcedTreatments)
                {
                    // Assets are resolved through target.Data by AssetID, so the rule attaches to
                    // the target data set's asset and not the source's.
                    tAnalysisYear.AddForceRule(target.Data.GetAsset(tempRule.Asset.AssetID), tTreatmentIdentityMap[tempRule.TreatmentIdentity.ShortDescription], tempRule.Cost);
                }
                foreach (var tempRule in sAnalysisYear.ExcludedTreatments)
                {
                    tAnalysisYear.AddExclusionRule(target.Data.GetAsset(tempRule.Asset.AssetID), tTreatmentIdentityMap[tempRule.TreatmentIdentity.ShortDescription]);
                }
                foreach (var tempRule in sAnalysisYear.EnvironmentalAdjustments)
                {
                    tAnalysisYear.AddEnvironmentalAdjustment(target.Data.GetAsset(tempRule.Asset.AssetID), tEnvIdentityMap[tempRule.EnvironmentIdentity.ShortDescription], tempRule.Activity, tempRule.Impact);
                }
            }
        }
        /// <summary>
        /// Unlike the other overloads, a trigger group or trigger that has no match by identity Oid
        /// or Hierarchy is skipped instead of throwing. Matching by Oid means this works only where
        /// the source and target share identity objects or Oids.
        /// </summary>
        public static void DeepDuplicate(this ITreatmentSituation target, ITreatmentSituation source)
        {
            target.Description = source.Description;
            foreach (var triggers in source.ServiceTriggers)
            {
                var target1 = target.ServiceTriggers.FirstOrDefault(o => o.Identity.Oid == triggers.Identity.Oid);
                if (target1 != null)
                {
                    foreach (var trigger in triggers.Triggers)
                    {
                        var target2 = target1.Triggers.FirstOrDefault(o => o.Hierarchy == trigger.Hierarchy);
                        if (target2 != null)
                            target2.Active = trigger.Active;
                    }
                }

            }
            foreach (var triggers in source.TypeTriggers)
            {
                var target1 = target.TypeTriggers.FirstOrDefault(o => o.Identity.Oid == triggers.Identity.Oid);
                if (target1 != null)
                {
                    foreach (var trigger in triggers.Triggers)
                    {
                        var target2 = target1.Triggers.FirstOrDefault(o => o.Hierarchy == trigger.Hierarchy);
                        if (target2 != null)
                            target2.Active = trigger.Active;
                    }
                }
            }
        }
        /// <summary>
        /// Criteria and treatments are created fresh and mapped from source Oid to new target
        /// object. Pathway weights, projects and criteria scores are then resolved through those
        /// maps.
        /// </summary>
        public static void DeepDuplicate(this IMcdmModel target, IMcdmModel source)
        {
            target.ShortDescription = source.ShortDescription;
            target.LongDescription = source.LongDescription;
            target.AssetCategory = source.AssetCategory;
            target.SimulationName = source.SimulationName;
            target.SimulationOid = source.SimulationOid;
            Dictionary<Guid, IMcdmCriteriaIdentity> tCriteriaMap = new Dictionary<Guid, IMcdmCriteriaIdentity>();
            Dictionary<Guid, IMcdmTreatmentIdentity> tTreatmentMap = new Dictionary<Guid, IMcdmTreatmentIdentity>();
            foreach (var sCriteria in source.Criterias)
            {
                var tCriteria = target.AddCriteria();
                tCriteria.ShortDescription = sCriteria.ShortDescription;
                tCriteria.LongDescription = sCriteria.LongDescription;
                tCriteria.Hierarchy = sCriteria.Hierarchy;
                tCriteriaMap.Add(sCriteria.Oid, tCriteria);
            }
            foreach (var sTreatment in source.Treatments)
            {
                var tTreatment = target.AddTreatment();
                tTreatment.ShortDescription = sTreatment.ShortDescription;
                tTreatment.LongDescription = sTreatment.LongDescription;
                tTreatment.Hierarchy = sTreatment.Hierarchy;
                tTreatment.TreatmentOid = sTreatment.TreatmentOid;
                tTreatmentMap.Add(sTreatment.Oid, tTreatment);
            }
            // Target pathways are keyed by the pair of criteria Oid and treatment Oid.
            // KeyValuePair compares by value, so a key rebuilt from the new Oids finds the entry.
            var sPathway = source.Criterias.SelectMany(o => o.TreatmentCriterias);
            var tPathway = target.Criterias.SelectMany(o => o.TreatmentCriterias).ToDictionary(o => new KeyValuePair<Guid, Guid>(o.Criteria.Oid, o.Treatment.Oid));
            foreach (var sPathCriters in sPathway)
            {
                var tCriteria = tCriteriaMap[sPathCriters.Criteria.Oid];
                var tTreatment = tTreatmentMap[sPathCriters.Treatment.Oid];
                var key = new KeyValuePair<Guid, Guid>(tCriteria.Oid, tTreatment.Oid);
                // Expects the target to hold a treatment-criteria entry for every new criteria and
                // treatment pair, and throws when one is missing.
                var tPathCriters = tPathway[key];
                tPathCriters.Weighting = sPathCriters.Weighting;
            }
            // Each project is added and bound to the new treatment. Its criteria records, expected
            // to exist once the project is added, are matched by the new criteria Oid to copy
            // Score.
            foreach (var sourceProjectRecord in source.Projects)
            {
                var targetProjectRecord = target.AddProject();
                targetProjectRecord.AssetName = sourceProjectRecord.AssetName;
                targetProjectRecord.TreatmentCost = sourceProjectRecord.TreatmentCost;
                targetProjectRecord.UniqueAssetId = sourceProjectRecord.UniqueAssetId;
                targetProjectRecord.Year = sourceProjectRecord.Year;
                targetProjectRecord.ProjectName = sourceProjectRecord.ProjectName;
                var treatment = tTreatmentMap[sourceProjectRecord.Treatment.Oid];
                targetProjectRecord.Treatment = treatment;
                var tCriteriaRecords = targetProjectRecord.CriteriaRecords.ToDictionary(o => o.Criteria.Oid);
                foreach (var sourceCriteriaRecord in sourceProjectRecord.CriteriaRecords)
                {
                    var criteria = tCriteriaMap[sourceCriteriaRecord.Criteria.Oid];
                    var taregtCriteriaRecord = tCriteriaRecords[criteria.Oid];
                    taregtCriteriaRecord.Score = sourceCriteriaRecord.Score;
                }
            }

        }

        /// <summary>
        /// Matches by ShortDescription across every template given, so the first profile found with
        /// a name counts for the whole portfolio.
        /// </summary>
        private static bool IsDegradationProifileExists(IEnumerable<ITemplate> targetTemplates, string degradationProifileName)
        {
            return targetTemplates.SelectMany(template => template.DegradationProfiles).Any(degradationProfile => degradationProfile.ShortDescription == degradationProifileName);
        }

        /// <summary>
        /// Same search as the existing-profile check, returning the first profile with that name,
        /// or null when none matches.
        /// </summary>
        private static IDegradationProfile GetTargetDegradationProfile(IEnumerable<ITemplate> targetTemplates, string degradationProifileName)
        {
            return targetTemplates.SelectMany(template => template.DegradationProfiles).FirstOrDefault(degradationProfile => degradationProfile.ShortDescription == degradationProifileName);
        }
    }
}
