/*
 * Decides whether two portfolio object graphs hold the same content. It descends from the
 * portfolio to its templates, and from each template into identities, variations, risk settings,
 * data definitions, models, strategies and simulations, with each level handled by its own AreSame
 * overload. Child collections are paired in one of two ways. Most use a natural key (short
 * description, unique name, hierarchy, year or score) looked up in a dictionary. Datas, models,
 * strategies, simulations, extra mappings and treatment situations use a one-to-one search that
 * records target Oids already claimed. Results build up through the non-short-circuiting &=, so
 * every field check in a group runs, while a missing key returns false at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Template;

namespace Lorleno.Client.MyPredictor.DataExchange
{
    /// <summary>
    /// This is NOT the full interface AreSame() implemention that we would like. 
    /// The interface AreSame() implementation is based on properties of the objects. 
    /// This method performs the same operations, but also includes the Oids in the comparison. 
    /// This is done because the AreSame() method fails when there are multiple objects with the same short description 
    /// because they are comparing each to all others of the same description. We do not want this behavior
    /// in this case.
    /// </summary>
    public static class ObjectEqualExtension
    {
        /// <summary>
        /// Compares the four portfolio scalars first and returns false on any difference before
        /// touching templates. Templates are then paired by ShortDescription: the map is built from
        /// t, and each template of s must find its namesake. Example: t has templates A and B, s
        /// has A and C. The counts match (2 = 2) and A is compared recursively, but C is not in the
        /// map, so the method returns false.
        /// </summary>
        public static bool AreSame(this IPortfolio t, IPortfolio s)
        {
            bool r = true;
            
            // Equals here is the static object.Equals, so two null descriptions count as equal and
            // value types are compared by value after boxing.
            r &= Equals(t.ShortDescription, s.ShortDescription);
            r &= Equals(t.LongDescription, s.LongDescription);
            r &= Equals(t.PortfolioOwner, s.PortfolioOwner);
            r &= Equals(t.RawCustomField, s.RawCustomField);
            
            if(!r)
                return false;

            // ToDictionary throws ArgumentException if two templates of t share a
            // ShortDescription, so names must be unique within a portfolio for this comparison to
            // run.
            Dictionary<string, ITemplate> sourceMap = t.Templates.ToDictionary(o => o.ShortDescription);
            // The count check catches the case where t holds extra templates that the loop over s
            // would never visit.
            r &= Equals(t.Templates.Count(), s.Templates.Count());
            foreach (var target in s.Templates)
            {
                string desc = target.ShortDescription;
                if (!sourceMap.ContainsKey(desc)) 
                    return false;
                // Template mismatches are folded into r rather than returned, so the loop keeps
                // going; only a missing name ends it early.
                r &= AreSame(sourceMap[desc], target);
            }
            return r;
        }
        
        /// <summary>
        /// This method is identifcal to the AreSame() implemention on the object, 
        /// but also includes Oids in the comparison.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool AreSame(this ITemplate target, ITemplate source)
        {
            // Checks the six template scalars, then walks each child collection in turn; a scalar
            // mismatch stops the method before any collection work.
            bool r = true;
            r &= Equals(target.ShortDescription, source.ShortDescription);
            r &= Equals(target.LongDescription, source.LongDescription);
            r &= Equals(target.AssetCategoryId, source.AssetCategoryId);
            r &= Equals(target.AssetCategoryLabel, source.AssetCategoryLabel);
            r &= Equals(target.BacklogThreshold, source.BacklogThreshold);
            r &= Equals(target.NetworkMeasureUnit, source.NetworkMeasureUnit);

            if (!r)
                return false;

            // Identities are paired by ShortDescription: the map comes from target, and each
            // element of source must find its key there, otherwise the whole template differs.
            Dictionary<string, IServiceIdentity> serviceSourceMap = target.ServiceIdentities.ToDictionary(o => o.ShortDescription);
            r &= Equals(target.ServiceIdentities.Count(), source.ServiceIdentities.Count());
            foreach (var serviceTarget in source.ServiceIdentities)
            {
                string desc = serviceTarget.ShortDescription;
                if (!serviceSourceMap.ContainsKey(desc)) 
                    return false;
                r &= AreSame(serviceSourceMap[desc], serviceTarget);
            }
            Dictionary<string, ITreatmentIdentity> treatmentSourceMap = target.TreatmentIdentities.ToDictionary(o => o.ShortDescription);
            r &= Equals(target.TreatmentIdentities.Count(), source.TreatmentIdentities.Count());
            foreach (var treatmentTarget in source.TreatmentIdentities)
            {
                string desc = treatmentTarget.ShortDescription;
                if (!treatmentSourceMap.ContainsKey(desc)) 
                    return false;
                r &= AreSame(treatmentSourceMap[desc], treatmentTarget);
            }
            Dictionary<string, ITypeIdentity> typeSourceMap = target.TypeIdentities.ToDictionary(o => o.ShortDescription);
            r &= Equals(target.TypeIdentities.Count(), source.TypeIdentities.Count());
            foreach (var typeTarget in source.TypeIdentities)
            {
                string desc = typeTarget.ShortDescription;
                if (!typeSourceMap.ContainsKey(desc)) 
                    return false;
                r &= AreSame(typeSourceMap[desc], typeTarget);
            }
            // Unit cost and life cycle variations are keyed by UniqueName, and their AreSame
            // compares only that name, so these two blocks check that both templates hold the same
            // set of names.
            Dictionary<string, IVariation> ucMap = target.UnitCostVariations.ToDictionary(o => o.UniqueName);
            r &= Equals(target.UnitCostVariations.Count(), source.UnitCostVariations.Count());
            foreach ( var target1 in source.UnitCostVariations)
            {
                string desc = target1.UniqueName;
                if (!ucMap.ContainsKey(desc)) 
                    return false;
                r &= AreSame(ucMap[desc], target1);
            }
            Dictionary<string, IVariation> lcMap = target.LifeCycleVariations.ToDictionary(o => o.UniqueName);
            r &= Equals(target.LifeCycleVariations.Count(), source.LifeCycleVariations.Count());
            foreach ( var target1 in source.LifeCycleVariations)
            {
                string desc = target1.UniqueName;
                if (!lcMap.ContainsKey(desc)) 
                    return false;
                r &= AreSame(lcMap[desc], target1);
            }
            Dictionary<string, IOciComponent> ociMap = target.OciComponents.ToDictionary(o => o.ShortDescription);
            r &= Equals(target.OciComponents.Count(), source.OciComponents.Count());
            foreach ( var target1 in source.OciComponents)
            {
                string desc = target1.ShortDescription;
                if (!ociMap.ContainsKey(desc)) 
                    return false;
                r &= AreSame(ociMap[desc], target1);
            }
            // Allocations refer to their OCI component by Oid, and those Oids differ between two
            // copies of a template. The map is therefore keyed by target's OciComponentOid
            // strings, and each source allocation is translated through component names before the
            // lookup.
            Dictionary<string, IBacklogAllocation> allocMap = target.BacklogAllocations.ToDictionary(o => o.OciComponentOid);
            r &= Equals(target.BacklogAllocations.Count(), source.BacklogAllocations.Count());

            foreach (var sAllocation in source.BacklogAllocations)
            {
                // Step 1: resolve the source allocation's OciComponentOid to a source component by
                // comparing it with Oid.ToString(); an allocation pointing at no component fails
                // the comparison.
                var sOci = source.OciComponents.FirstOrDefault(o => o.Oid.ToString() == sAllocation.OciComponentOid);
                if (sOci == null)
                    return false;

                // Step 2: find the target component with the same ShortDescription, which is how
                // components are identified across the two templates.
                var tOci = target.OciComponents.FirstOrDefault(o => o.ShortDescription == sOci.ShortDescription);
                if (tOci == null)
                    return false;

                // Step 3: the target component's Oid, formatted the same way, must own an
                // allocation in target. Example: a source allocation points at OCI 'Pumps' with
                // Oid X, and target's 'Pumps' has Oid Y, so allocMap must contain Y.ToString().
                if (!allocMap.ContainsKey(tOci.Oid.ToString())) 
                    return false;

                // Items are paired by Score: each of target's items is compared with the first
                // source item carrying the same Score.
                foreach (var tItem in allocMap[tOci.Oid.ToString()].BacklogAllocationListItems)
                {
                    r &= AreSame(tItem, sAllocation.BacklogAllocationListItems.FirstOrDefault(s => s.Score == tItem.Score));
                }
            }  

            // Risk ratings are keyed by their integer Hierarchy, which must be unique within
            // target for ToDictionary to succeed.
            Dictionary<int, IRiskRating> ratingMap = target.RiskRatings.ToDictionary(rr => rr.Hierarchy);
            r &= Equals(target.RiskRatings.Count(), source.RiskRatings.Count());

            foreach ( var target1 in source.RiskRatings)
            {
                int desc = target1.Hierarchy;
                if (!ratingMap.ContainsKey(desc)) 
                    return false;

                r &= AreSame(ratingMap[desc], target1);
            }

            // Risk settings are compared only when target has them; if target's are null, source's
            // settings are not examined at all.
            IRiskSettings settings = target.RiskSettings;
            if(settings != null)
                r &= AreSame(settings, source.RiskSettings);


            var paramSourceMap = target.ParameterIdentities.ToDictionary(o => o.ShortDescription);
            r &= Equals(target.ParameterIdentities.Count(), source.ParameterIdentities.Count());
            foreach (var paramTarget in source.ParameterIdentities)
            {
                string desc = paramTarget.ShortDescription;
                if (!paramSourceMap.ContainsKey(desc)) 
                    return false;

                // The casts choose the IIdentity overload, so parameters are compared on Hierarchy
                // and both descriptions only.
                r &= AreSame((IIdentity)paramSourceMap[desc], (IIdentity)paramTarget);
            }

            // Degradation profiles go through the non-extension AreSame(IDegradationProfile,
            // IDegradationProfile) overload defined further down.
            var defSourceMap = target.DegradationProfiles.ToDictionary(o => o.ShortDescription);
            r &= Equals(target.DegradationProfiles.Count(), source.DegradationProfiles.Count());
            foreach (var defTarget in source.DegradationProfiles)
            {
                string desc = defTarget.ShortDescription;
                if (!defSourceMap.ContainsKey(desc)) 
                    return false;

                r &= AreSame(defSourceMap[desc], defTarget);
            }

            // Stops here before the costlier content searches over datas, models, strategies and
            // simulations.
            if(!r)
                return false;

            // Acts as a set of target Oids already paired with a source object; its values are
            // always null. It keeps the pairing one-to-one when several objects share a
            // ShortDescription.
            var dataOids = new Dictionary<Guid, object>();
            r &= Equals(target.Datas.Count(), source.Datas.Count());
            foreach (var targetData in source.Datas)
            {
                string dtKey = targetData.ShortDescription;
                // Candidates are all target datas with the same ShortDescription, and the first
                // unclaimed one that compares equal is claimed. Example: target holds two 'Roads'
                // datas A and B, and source holds X and Y. X matches A and claims it. For Y, A is
                // skipped and B is tried, so Y cannot reuse A.
                var sourceDatas = target.Datas.Where(o => o.ShortDescription == dtKey).ToArray();
                bool foundMatch = false;

                foreach (var sourceData in sourceDatas)
                {
                    if(dataOids.ContainsKey(sourceData.Oid))
                        continue;

                    if (AreSame(sourceData, targetData))
                    {
                        dataOids.Add(sourceData.Oid, null);
                        foundMatch = true;
                        break;
                    }
                }
                
                // if we didn't find a match for the data object in question, we have to fail.
                r &= foundMatch;
            }

            if(!r)
                return false;

            r &= Equals(target.Models.Count(), source.Models.Count());
            // The same set is reused for models; clearing it keeps data Oids from blocking model
            // candidates.
            dataOids.Clear();
            foreach (var targetData in source.Models)
            {
                string dtKey = targetData.ShortDescription;
                // Models are matched exactly like datas: same ShortDescription, then the first
                // unclaimed candidate that compares equal.
                var sourceModel = target.Models.Where(o => o.ShortDescription == dtKey).ToArray();
                bool foundMatch = false;

                foreach (var source1 in sourceModel)
                {
                    if(dataOids.ContainsKey(source1.Oid))
                        continue;

                    if (AreSame(source1, targetData))
                    {
                        dataOids.Add(source1.Oid, null);
                        foundMatch = true;
                        break;
                    }
                }

                // if we didn't find a match for the data object in question, we have to fail.
                r &= foundMatch;
            }

            if(!r)
                return false;

            r &= Equals(target.Strategies.Count(), source.Strategies.Count());
            // Strategies follow the same one-to-one claiming scheme with a freshly cleared set.
            dataOids.Clear();
            foreach (var targetData in source.Strategies)
            {
                string dtKey = targetData.ShortDescription;
                var sourceStrats = target.Strategies.Where(o => o.ShortDescription == dtKey).ToArray();
                bool foundMatch = false;

                foreach (var sourceStrat in sourceStrats)
                {
                    if(dataOids.ContainsKey(sourceStrat.Oid))
                        continue;

                    if (AreSame(sourceStrat, targetData))
                    {
                        dataOids.Add(sourceStrat.Oid, null);
                        foundMatch = true;
                        break;
                    }
                }

                // if we didn't find a match for the data object in question, we have to fail.
                r &= foundMatch;
            }

            if(!r)
                return false;

            // Simulations are matched last. Their AreSame re-compares each simulation's own data,
            // model and strategy, so this group repeats much of the earlier work per candidate.
            r &= Equals(target.Simulations.Count(), source.Simulations.Count());
            dataOids.Clear();
            foreach (var targetData in source.Simulations)
            {
                string dtKey = targetData.ShortDescription;
                var sourceSimulations = target.Simulations.Where(o => o.ShortDescription == dtKey).ToArray();
                bool foundMatch = false;

                foreach (var source1 in sourceSimulations)
                {
                    if(dataOids.ContainsKey(source1.Oid))
                        continue;

                    if (AreSame(source1, targetData))
                    {
                        dataOids.Add(source1.Oid, null);
                        foundMatch = true;
                        break;
                    }
                }

                // if we didn't find a match for the data object in question, we have to fail.
                r &= foundMatch;
            }

            return r;
        }

        /// <summary>
        /// Base identity comparison on Hierarchy and both descriptions, with no Oid. The more
        /// specific identity overloads call this through a cast and then add their own fields.
        /// </summary>
        public static bool AreSame(this IIdentity t, IIdentity s)
        {
            var r = true;
            r &= Equals(t.Hierarchy, s.Hierarchy);
            r &= Equals(t.ShortDescription, s.ShortDescription);
            r &= Equals(t.LongDescription, s.LongDescription);

            return r;
        }

        /// <summary>
        /// Labels are compared position by position after their lengths, so the same labels in a
        /// different order count as different.
        /// </summary>
        public static bool AreSame(this IServiceIdentity t, IServiceIdentity s)
        {
            var r = true;
            r &= AreSame((IIdentity)t, (IIdentity)s);
            r &= Equals(t.Weight, s.Weight);
            r &= Equals(t.Labels.Length, s.Labels.Length);
            for (int i = 0; i < t.Labels.Length; i++)
                r &= Equals(t.Labels[i], s.Labels[i]);

            return r;
        }

        /// <summary>
        /// Same as the service identity comparison, without Weight.
        /// </summary>
        public static bool AreSame(this ITypeIdentity t, ITypeIdentity s)
        {
            var r = true;
            r &= AreSame((IIdentity)t, (IIdentity)s);

            r &= Equals(t.Labels.Length, s.Labels.Length);
            for (int i = 0; i < t.Labels.Length; i++)
                r &= Equals(t.Labels[i], s.Labels[i]);

            return r;
        }

        /// <summary>
        /// Adds only Grouping to the base identity fields.
        /// </summary>
        public static bool AreSame(this ITreatmentIdentity t, ITreatmentIdentity s)
        {
            var r = true;
            r &= AreSame((IIdentity)t, (IIdentity)s);

            r &= Equals(t.Grouping, s.Grouping);

            return r;
        }

        /// <summary>
        /// Variations compare by UniqueName alone. That is the same key the template uses to pair
        /// them, so any pair found by that lookup compares equal.
        /// </summary>
        public static bool AreSame(this IVariation t, IVariation s)
        {
            var r = true;
            r &= Equals(t.UniqueName, s.UniqueName);

            return r;
        }

        /// <summary>
        /// Compares the descriptions, the service record count and the labels in order, then pairs
        /// service records by their identity's ShortDescription. Here the map is built from s and t
        /// is iterated, the reverse of most overloads.
        /// </summary>
        public static bool AreSame(this IOciComponent t, IOciComponent s)
        {
            bool r = true;
            r &= Equals(t.ShortDescription, s.ShortDescription);
            r &= Equals(t.LongDescription, s.LongDescription);

            r &= Equals(t.OciServiceRecords.Count(), s.OciServiceRecords.Count());
            
            r &= Equals(t.Labels.Length, s.Labels.Length);
            for (int i = 0; i < t.Labels.Length; i++)
                r &= Equals(t.Labels[i], s.Labels[i]);

            var ociSourceMap = s.OciServiceRecords.ToDictionary(o => o.Identity.ShortDescription);

            foreach (var serv in t.OciServiceRecords)
            {
                string servName = serv.Identity.ShortDescription;

                if(!ociSourceMap.ContainsKey(servName))
                    return false;

                var sourceOci = ociSourceMap[servName];
                // Only the weight of each paired service record is compared.
                r &= Equals(serv.Weight, sourceOci.Weight);
            }

            return r;
        }

        /// <summary>
        /// Backlog items compare on Score and Allocation.
        /// </summary>
        public static bool AreSame(this IBacklogAllocationItem t, IBacklogAllocationItem s)
        {
            bool r = true;
            r &= Equals(t.Score, s.Score);
            r &= Equals(t.Allocation, s.Allocation);
            return r;
        }

        /// <summary>
        /// Hierarchy is also the key the template uses to pair ratings, so after that lookup only
        /// Min, Max and RatingLabel can differ.
        /// </summary>
        public static bool AreSame(this IRiskRating t, IRiskRating s)
        {
            var r = true;
            r &= Equals(t.Hierarchy, s.Hierarchy);
            r &= Equals(t.Min, s.Min);
            r &= Equals(t.Max, s.Max);
            r &= Equals(t.RatingLabel, s.RatingLabel);

            return r;
        }

        /// <summary>
        /// LofIndex goes through whichever AreSame overload matches its declared type. LofValues
        /// are then compared element by element, in order, after their lengths.
        /// </summary>
        public static bool AreSame(this IRiskSettings t, IRiskSettings s)
        {
            bool r = true;
            r &= AreSame(t.LofIndex, s.LofIndex);
            r &= Equals(t.LofValues.Length, s.LofValues.Length);
            for (var i = 0; i < t.LofValues.Length; i++)
                r &= Equals(t.LofValues[i], s.LofValues[i]);

            r &= Equals(t.CoFMin, s.CoFMin);
            r &= Equals(t.CoFMax, s.CoFMax);

            return r;
        }

        /// <summary>
        /// Compares data definitions. Scalars come first, then required and optional mappings keyed
        /// by LorlenoColumnName, then extra mappings matched by content, then per-service and per-type
        /// mappings.
        /// </summary>
        public static bool AreSame(this IData target, IData source)
        {
            var r = true;
            r &= Equals(target.DataSourceVersionId, source.DataSourceVersionId);
            r &= Equals(target.ImportCulture, source.ImportCulture);
            r &= Equals(target.ShortDescription, source.ShortDescription);
            r &= Equals(target.LongDescription, source.LongDescription);
            r &= Equals(target.DataSource, source.DataSource);
            r &= Equals(target.ServiceScalingMethod, source.ServiceScalingMethod);

            if (!r)
                return false;

            // LorlenoColumnName must be unique within each mapping list, or ToDictionary throws.
            Dictionary<string, IMapping> mappingSourceMap = target.RequiredMappings.ToDictionary(o => o.LorlenoColumnName);
            // Required mappings are paired by LorlenoColumnName and compared with the IMapping
            // overload, which also picks its scaling key from that same column name.
            r &= Equals(target.RequiredMappings.Count(), source.RequiredMappings.Count());
            foreach (var mappingTarget in source.RequiredMappings)
            {
                string desc = mappingTarget.LorlenoColumnName;
                if (!mappingSourceMap.ContainsKey(desc))
                    return false;

                var mapping = mappingSourceMap[desc];
                r &= AreSame(mapping, mappingTarget);
            }


            // Setup the inner loop to be any optional mappings
            Dictionary<string, IMapping> optionalMappingSourceMap = target.OptionalMappings.ToDictionary(o => o.LorlenoColumnName);
            r &= Equals(target.OptionalMappings.Count(), source.OptionalMappings.Count());
            foreach (var mappingTarget in source.OptionalMappings)
            {
                string desc = mappingTarget.LorlenoColumnName;
                if (!optionalMappingSourceMap.ContainsKey(desc))
                    return false;

                var mapping = optionalMappingSourceMap[desc];
                r &= AreSame(mapping, mappingTarget);
            }

            // Extra mappings carry no key, so each source mapping claims the first unclaimed
            // target mapping whose content compares equal. oidMap holds the claimed target Oids.
            var oidMap = new Dictionary<Guid, object>();
            r &= Equals(target.ExtraMappings.Count(), source.ExtraMappings.Count());
            foreach (var sourceMapping in source.ExtraMappings)
            {
                // Example: target extras A and B have identical content, and source has X and Y
                // matching them. X finds [A, B] and claims A; Y then finds only [B] and claims it.
                // A third such source extra would find no free candidate and return false.
                var sources = target.ExtraMappings.Where(o => AreSame(o, sourceMapping) && !oidMap.ContainsKey(o.Oid)).ToArray();

                if (!sources.Any())
                    return false;

                oidMap.Add(sources.First().Oid, null);
            }

            // The extra mapping loop returns early only when no candidate exists; a difference in
            // counts is caught here.
            if (!r)
                return false;

            // Service settings are paired by the service identity's ShortDescription. Four
            // mappings of each are compared with the IMapping overload: the main mapping,
            // degradation pattern, UL and rating date.
            Dictionary<string, IServiceData> serviceSourceMap = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.ServiceSettings.Count(), source.ServiceSettings.Count());
            // Setup the inner loop to be any service settings that we have 
            foreach (var serviceTarget in source.ServiceSettings)
            {
                string desc = serviceTarget.Identity.ShortDescription;
                if (!serviceSourceMap.ContainsKey(desc))
                    return false;

                var service = serviceSourceMap[desc];

                var mapping = service.Mapping;
                r &= AreSame(mapping, serviceTarget.Mapping);

                var degradationMapping = service.DegradationPatternMapping;
                r &= AreSame(degradationMapping, serviceTarget.DegradationPatternMapping);

                var ulMapping = service.ULMapping;
                r &= AreSame(ulMapping, serviceTarget.ULMapping);

                var raingDateMapping = service.RatingDateMapping;
                r &= AreSame(raingDateMapping, serviceTarget.RatingDateMapping);
            }

            // Type settings contribute only their single Mapping.
            Dictionary<string, ITypeData> typeSourceMap = target.TypeSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.TypeSettings.Count(), source.TypeSettings.Count());
            foreach (var typeTarget in source.TypeSettings)
            {
                string desc = typeTarget.Identity.ShortDescription;
                if (!typeSourceMap.ContainsKey(desc))
                    return false;

                var typeData = typeSourceMap[desc];

                var mapping = typeData.Mapping;
                r &= AreSame(mapping, typeTarget.Mapping);
            }
            return r;
        }

        /// <summary>
        /// Compares descriptions and TriggerOption, then service settings, then treatment settings.
        /// A scalar mismatch is not returned early; it is carried in r until the check after the
        /// service settings.
        /// </summary>
        public static bool AreSame(this IModel target, IModel source)
        {
            bool r = true;
            r &= Equals(target.ShortDescription, source.ShortDescription);
            r &= Equals(target.LongDescription, source.LongDescription);
            r &= Equals(target.TriggerOption, source.TriggerOption);
            
            Dictionary<string, IServiceModel> serviceSourceMap = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.ServiceSettings.Count(), source.ServiceSettings.Count());
            // Setup the inner loop to be any service settings that we have 
            foreach (var serviceTarget in source.ServiceSettings)
            {
                string desc = serviceTarget.Identity.ShortDescription;
                if (!serviceSourceMap.ContainsKey(desc))
                    return false;

                var service = serviceSourceMap[desc];

                // The two degradation profiles are compared by content through
                // AreSame(IDegradationProfile, IDegradationProfile).
                r &= AreSame(service.DegradationProfile, serviceTarget.DegradationProfile);
                r &= Equals(service.UL, serviceTarget.UL);

                // Service variations are keyed by the variation's UniqueName, and only their
                // Variance is compared.
                var varSourceMap = service.ServiceVariations.ToDictionary(o => o.Variation.UniqueName);
                r &= Equals(service.ServiceVariations.Count(), serviceTarget.ServiceVariations.Count());
                foreach (var varTarget in serviceTarget.ServiceVariations)
                {
                    string desc2 = varTarget.Variation.UniqueName;
                    if (!varSourceMap.ContainsKey(desc2))
                        return false;

                    var upVar = varSourceMap[desc2];

                    r &= Equals(upVar.Variance, varTarget.Variance);
                }
            }
            
            if(!r)
                return false;

            Dictionary<string, ITreatmentModel> treatmentSourceMap = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.TreatmentSettings.Count(), source.TreatmentSettings.Count());

            // Set of claimed situation Oids. It is created once for all treatments, so a situation
            // claimed under one treatment stays claimed while later treatments are processed.
            var oidMap = new Dictionary<Guid, object>();
            foreach (var treatmentTarget in source.TreatmentSettings)
            {
                string desc = treatmentTarget.Identity.ShortDescription;
                if (!treatmentSourceMap.ContainsKey(desc))
                    return false;

                var treatment = treatmentSourceMap[desc];
                r &= Equals(treatment.TreatmentSituations.Count(), treatmentTarget.TreatmentSituations.Count());

                foreach (var situationSource in treatmentTarget.TreatmentSituations)
                {
                    string situationDescription = situationSource.Description;
                    // Situations have no unique key: candidates share a Description, and the first
                    // unclaimed one that compares equal is taken.
                    var situations =
                        treatment.TreatmentSituations.Where(o => o.Description == situationDescription).ToArray();
                    bool situationMatched = false;

                    foreach (var targetSituation in situations)
                    {
                        if (oidMap.ContainsKey(targetSituation.Oid))
                            continue;

                        if (AreSame(targetSituation, situationSource))
                        {
                            oidMap.Add(targetSituation.Oid, null);
                            situationMatched = true;
                            break;
                        }
                    }

                    // if we didn't find a match for the data object in question, we have to fail.
                    r &= situationMatched;
                }

                // Effects are paired by identity ShortDescription and compared with the AreSame
                // overload matching their declared type.
                var effectSourceMap = treatment.Effects.ToDictionary(o => o.Identity.ShortDescription);
                r &= Equals(treatment.Effects.Count(), treatmentTarget.Effects.Count());
                foreach (var effectTarget in treatmentTarget.Effects)
                {
                    string desc2 = effectTarget.Identity.ShortDescription;
                    if (!effectSourceMap.ContainsKey(desc2))
                        return false;

                    var effect = effectSourceMap[desc2];

                    r &= AreSame(effect, effectTarget);
                }
            }

            return r;
        }

        /// <summary>
        /// Ten scalar values must match before any per-service, per-treatment, per-parameter,
        /// benefit or budget settings are examined.
        /// </summary>
        public static bool AreSame(this IStrategy target, IStrategy source)
        {
            bool r = true;
            r &= Equals(target.ShortDescription, source.ShortDescription);
            r &= Equals(target.LongDescription, source.LongDescription);
            r &= Equals(target.NumAnalysisYears, source.NumAnalysisYears);
            r &= Equals(target.InflationRate, source.InflationRate);
            r &= Equals(target.LaborCost, source.LaborCost);
            r &= Equals(target.ServiceCost, source.ServiceCost);
            r &= Equals(target.InsuranceCost, source.InsuranceCost);
            r &= Equals(target.RentMortgageCost, source.RentMortgageCost);
            r &= Equals(target.PlantEquipmentCost, source.PlantEquipmentCost);
            r &= Equals(target.OtherCost, source.OtherCost);
            
            if (!r)
                return false;

            Dictionary<string, IServiceStrategy> serviceStrategySourceMap = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.ServiceSettings.Count(), source.ServiceSettings.Count());
            // Setup the inner loop to be any service settings that we have 
            foreach (var serviceTarget in source.ServiceSettings)
            {
                string desc = serviceTarget.Identity.ShortDescription;
                if (!serviceStrategySourceMap.ContainsKey(desc))
                    return false;

                var service = serviceStrategySourceMap[desc];

                // The end-of-function condition goes through the AreSame overload for its declared
                // type.
                r &= AreSame(service.EofCondition, serviceTarget.EofCondition);
                
                // Conditions here use the Strategy namespace's ICondition, keyed by Hierarchy. The
                // fully qualified name separates it from the Template ICondition used by
                // degradation profiles.
                Dictionary<int, Lorleno.Client.BusinessEntity.Interfaces.Strategy.ICondition> conditionSourceMap = service.Conditions.ToDictionary(o => o.Hierarchy);
                r &= Equals(service.Conditions.Count(), serviceTarget.Conditions.Count());
                foreach (var conditionTarget in serviceTarget.Conditions)
                {
                    int hierarchy = conditionTarget.Hierarchy;
                    if (!conditionSourceMap.ContainsKey(hierarchy))
                        return false;

                    var condition = conditionSourceMap[hierarchy];

                    r &= AreSame(condition, conditionTarget);
                }
            }
            
            Dictionary<string, ITreatmentStrategy> treatmentStrategySourceMap = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.TreatmentSettings.Count(), source.TreatmentSettings.Count());
            foreach (var treatmentTarget in source.TreatmentSettings)
            {
                string desc = treatmentTarget.Identity.ShortDescription;
                if (!treatmentStrategySourceMap.ContainsKey(desc))
                    return false;

                var ts = treatmentStrategySourceMap[desc];

                r &= Equals(ts.UnitCost, treatmentTarget.UnitCost);
                r &= Equals(ts.ApplyRate, treatmentTarget.ApplyRate);
                r &= Equals(ts.SustainabilityCost, treatmentTarget.SustainabilityCost);
                r &= Equals(ts.BudgetDistribution, treatmentTarget.BudgetDistribution);

                // Treatment hierarchies are keyed by the variation's UniqueName and compared on
                // Variance only.
                var treatmentVariationMap = ts.TreatmentHierarchies.ToDictionary(o => o.Variation.UniqueName);
                r &= Equals(ts.TreatmentHierarchies.Count(), treatmentTarget.TreatmentHierarchies.Count());
                foreach (var treatmentVariationTarget in treatmentTarget.TreatmentHierarchies)
                {
                    string desc2 = treatmentVariationTarget.Variation.UniqueName;
                    if (!treatmentVariationMap.ContainsKey(desc2))
                        return false;

                    var treatmentVariation = treatmentVariationMap[desc2];

                    r &= Equals(treatmentVariation.Variance, treatmentVariationTarget.Variance);
                }
            }
            
            Dictionary<string, IParameterStrategy> parameterStrategySourceMap = target.ParameterSettings.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(target.ParameterSettings.Count(), source.ParameterSettings.Count());
            foreach (var paramTarget in source.ParameterSettings)
            {
                string desc = paramTarget.Identity.ShortDescription;
                if (!parameterStrategySourceMap.ContainsKey(desc))
                    return false;

                var ps = parameterStrategySourceMap[desc];

                r &= Equals(ps.AnnualGrowth, paramTarget.AnnualGrowth);
                r &= Equals(ps.Inflation, paramTarget.Inflation);
                r &= Equals(ps.UnitPrice, paramTarget.UnitPrice);
            }

            // Benefit type variations are keyed by the ShortDescription of their treatment filter.
            // Inside each, items are keyed by Score and compared on Variation.
            Dictionary<string, IBenefitTypeVariation> benefitTypeVariationMap = target.BenefitTypeVariationList.ToDictionary(o => o.TreatmentFilter.ShortDescription);
            r &= Equals(target.BenefitTypeVariationList.Count(), source.BenefitTypeVariationList.Count());
            foreach (var btTarget in source.BenefitTypeVariationList)
            {
                string desc = btTarget.TreatmentFilter.ShortDescription;
                if (!benefitTypeVariationMap.ContainsKey(desc))
                    return false;

                var bt = benefitTypeVariationMap[desc];

                var typeVariationMap = bt.TypeVariationItems.ToDictionary(o => o.Score);
                r &= Equals(bt.TypeVariationItems.Count(), btTarget.TypeVariationItems.Count());
                foreach (var typeVarTarget in btTarget.TypeVariationItems)
                {
                    int score = typeVarTarget.Score;
                    if (!typeVariationMap.ContainsKey(score))
                        return false;

                    var tvi = typeVariationMap[score];

                    r &= Equals(tvi.Variation, typeVarTarget.Variation);
                }
            }

            // Risk benefit variations are keyed by Hierarchy and compared on Min, Max and
            // Variation.
            Dictionary<int, IRiskBenefitVariation> benefitVariationMap = target.RiskBenefitVariationList.ToDictionary(o => o.Hierarchy);
            r &= Equals(target.RiskBenefitVariationList.Count(), source.RiskBenefitVariationList.Count());
            foreach (var rbTarget in source.RiskBenefitVariationList)
            {
                int hierarchy = rbTarget.Hierarchy;
                if (!benefitVariationMap.ContainsKey(hierarchy))
                    return false;

                var rbs = benefitVariationMap[hierarchy];

                r &= AreSame(rbs, rbTarget);
            }
            
            // Budgets are keyed by Year, so two budgets for the same year within one strategy make
            // ToDictionary throw.
            Dictionary<int, IBudget> budgetMap = target.Budgets.ToDictionary(o => o.Year);
            r &= Equals(target.Budgets.Count(), source.Budgets.Count());
            foreach (var bTarget in source.Budgets)
            {
                int hierarchy = bTarget.Year;
                if (!budgetMap.ContainsKey(hierarchy))
                    return false;

                var bs = budgetMap[hierarchy];

                r &= Equals(bs.BudgetValue, bTarget.BudgetValue);
            }
            return r;
        }

        public static bool AreSame(this IRiskBenefitVariation t, IRiskBenefitVariation s)
        {
            bool r = true;

            r &= Equals(t.Min, s.Min);
            r &= Equals(t.Max, s.Max);
            r &= Equals(t.Variation, s.Variation);

            return r;
        }

        /// <summary>
        /// Strategy condition comparison on Hierarchy and the maintenance, user and operation
        /// costs.
        /// </summary>
        public static bool AreSame(this Lorleno.Client.BusinessEntity.Interfaces.Strategy.ICondition t, Lorleno.Client.BusinessEntity.Interfaces.Strategy.ICondition s)
        {
            bool r = true;

            r &= Equals(t.Hierarchy, s.Hierarchy);
            r &= Equals(t.MaintenanceCost, s.MaintenanceCost);
            r &= Equals(t.UserCost, s.UserCost);
            r &= Equals(t.OperationCost, s.OperationCost);

            return r;
        }

        /// <summary>
        /// Compares type, column, table, display name and scaling count, then pairs scalings by a
        /// key that depends on t's LorlenoColumnName.
        /// </summary>
        public static bool AreSame(this IMapping t, IMapping s)
        {
            bool r = true;

            r &= Equals(t.Type, s.Type);
            r &= Equals(t.DataMappingColumnName, s.DataMappingColumnName);
            r &= Equals(t.DataMappingTableName, s.DataMappingTableName);
            r &= Equals(t.DisplayName, s.DisplayName);
            r &= Equals(t.NumberOfScalings, s.NumberOfScalings);

            // Unit Cost and Life Cycle variations can't be scaled the same way as the other ones, so we have to handle them differently.
            if (t.LorlenoColumnName == "Unit Cost Variation")
            {
                // The special case is chosen by t's LorlenoColumnName alone. The map key is
                // ScaledValue, so duplicate scaled values throw.
                Dictionary<string, IScaling> sScalings = t.Scalings.ToDictionary(o => o.ScaledValue);
                    
                r &= compareScalings(s, sScalings);
            }
            else if (t.LorlenoColumnName == "Life Cycle Variation")
            {
                // Same handling as the unit cost branch: scalings are keyed by ScaledValue and
                // paired through compareScalings.
                Dictionary<string, IScaling> sScalings = t.Scalings.ToDictionary(o => o.ScaledValue);
                    
                r &= compareScalings(s, sScalings);
            }
            else
            {
                // All other mappings key scalings by Hierarchy, and each scaling of s must find
                // its hierarchy in t. Example: an s scaling with Hierarchy 4, when t holds only 1
                // to 3, returns false at once.
                Dictionary<int, IScaling> scalingSourceMap = t.Scalings.ToDictionary(o => o.Hierarchy);

                foreach (var scalingTarget in s.Scalings)
                {
                    int hierarchy = scalingTarget.Hierarchy;
                    if (!scalingSourceMap.ContainsKey(hierarchy))
                        return false;

                    var scaling = scalingSourceMap[hierarchy];
                    r &= AreSame(scaling, scalingTarget);
                }   
            }

            return r;
        }

        /// <summary>
        /// Pairs scalings by ScaledValue. The map holds the first mapping's scalings, and each
        /// scaling of the mapping passed as source must find its ScaledValue there. A missing value
        /// returns false; otherwise the per-scaling results are combined.
        /// </summary>
        private static bool compareScalings(IMapping source, Dictionary<string, IScaling> targetMap)
        {
            var r = true;

            foreach (var scalingTarget in source.Scalings)
            {
                string desc = scalingTarget.ScaledValue;
                if (!targetMap.ContainsKey(desc)) 
                    return false;

                var scaling = targetMap[desc];
                r &= AreSame(scaling, scalingTarget);
            }

            return r;
        }

        /// <summary>
        /// Scalings compare ScaledValue and RawDataValues with object.Equals.
        /// </summary>
        public static bool AreSame(this IScaling t, IScaling s)
        {
            bool r = true;

            r &= Equals(t.ScaledValue, s.ScaledValue);
            r &= Equals(t.RawDataValues, s.RawDataValues);

            return r;
        }

        /// <summary>
        /// Compares the scalars, then the simulation's data, model and strategy in full, then its
        /// service. All of these feed r before the single early return.
        /// </summary>
        public static bool AreSame(this ISimulation t, ISimulation s)
        {
            bool r = true;
            r &= Equals(t.ShortDescription, s.ShortDescription);
            r &= Equals(t.SimulationBehaviour, s.SimulationBehaviour);
            r &= Equals(t.OptimisationBehaviour, s.OptimisationBehaviour);
            r &= Equals(t.DegradationStrategyOption, s.DegradationStrategyOption);
            r &= Equals(t.SurplusRollover, s.SurplusRollover);

            r &= AreSame(t.Data, s.Data);
            r &= AreSame(t.Model, s.Model);
            r &= AreSame(t.Strategy, s.Strategy);

            // ServiceGuid is an Oid within each simulation's own template, so it is resolved to a
            // ShortDescription there and the names are compared. Example: t points at G1, which is
            // 'Bridges' in t.Template, and s points at G2, also 'Bridges' in s.Template. The names
            // match although G1 differs from G2.
            IServiceIdentity tSi = t.Template.ServiceIdentities.FirstOrDefault(o => o.Oid == t.ServiceGuid);
            // An unresolved Guid yields the empty string, so two simulations whose Guids both fail
            // to resolve compare as equal on this point.
            string sName = tSi == null ? "" : tSi.ShortDescription;
            IServiceIdentity sSi = s.Template.ServiceIdentities.FirstOrDefault(o => o.Oid == s.ServiceGuid);
            string sName1 = sSi == null ? "" : sSi.ShortDescription;
            r &= sName == sName1;
            if(!r)
                return false;

            // Analysis years are keyed by Year, and each year of s must exist in t.
            Dictionary<int, IAnalysisYear> uMap = t.AnalysisYears.ToDictionary(o => o.Year);
            r &= Equals(t.AnalysisYears.Count(), s.AnalysisYears.Count());

            foreach (var year in s.AnalysisYears)
            {
                if (!uMap.ContainsKey(year.Year))
                    return false;
                
                var sourceYear = uMap[year.Year];
                // Forced treatments are matched by existence: each rule of s needs some equal rule
                // in t. Rules are not claimed, so one rule of t can satisfy several rules of s;
                // only the count check relates the two sizes.
                r &= Equals(sourceYear.ForcedTreatments.Count(), year.ForcedTreatments.Count());
                foreach (var sfrule in year.ForcedTreatments)
                {
                    if(!sourceYear.ForcedTreatments.Any(o => AreSame(o, sfrule)))
                        return false;
                }
                // Excluded treatments use the same count and existence test as forced treatments.
                r &= Equals(sourceYear.ExcludedTreatments.Count(), year.ExcludedTreatments.Count());
                foreach (var serule in year.ExcludedTreatments)
                {
                    if(!sourceYear.ExcludedTreatments.Any(o => AreSame(o, serule)))
                        return false;
                }
            }
            return r;
        }

        /// <summary>
        /// Rules compare the asset by AssetID and the treatment identity through the
        /// ITreatmentIdentity overload.
        /// </summary>
        public static bool AreSame(this ITreatmentRule t, ITreatmentRule s)
        {
            bool r = true;
            r &= Equals(t.RuleType, s.RuleType);
            r &= Equals(t.Asset.AssetID, s.Asset.AssetID);
            r &= Equals(t.Cost, s.Cost);
            r &= Equals(t.IsSkippingPriorYear, s.IsSkippingPriorYear);
            r &= AreSame(t.TreatmentIdentity, s.TreatmentIdentity);
            
            return r;
        }

        /// <summary>
        /// Situations compare their Description, then service triggers and type triggers, each
        /// keyed by identity ShortDescription.
        /// </summary>
        public static bool AreSame(this ITreatmentSituation t, ITreatmentSituation s)
        {
            var r = true;
            
            r &= Equals(t.Description, s.Description);
            var serviceMap = t.ServiceTriggers.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(t.ServiceTriggers.Count(), s.ServiceTriggers.Count());

            foreach (var ser in s.ServiceTriggers)
            {
                // The indexer is used directly, so a service trigger name of s that t lacks throws
                // KeyNotFoundException.
                var sourceService = serviceMap[ser.Identity.ShortDescription];
                r &= AreSame(sourceService, ser);
                // After the AreSame overload for the trigger type, the native and score bounds are
                // compared field by field.
                r &= Equals(ser.NativeMin, sourceService.NativeMin);
                r &= Equals(ser.NativeMax, sourceService.NativeMax);
                r &= Equals(ser.ScoreMin, sourceService.ScoreMin);
                r &= Equals(ser.ScoreMax, sourceService.ScoreMax);
                r &= Equals(ser.ScoreMinAll, sourceService.ScoreMinAll);
                r &= Equals(ser.ScoreMaxAll, sourceService.ScoreMaxAll);
            }

            var typeMap = t.TypeTriggers.ToDictionary(o => o.Identity.ShortDescription);
            r &= Equals(t.TypeTriggers.Count(), s.TypeTriggers.Count());

            foreach (var typ in s.TypeTriggers)
            {
                // Type triggers use the same direct indexer lookup and are compared only through
                // the trigger overload.
                var sourceType = typeMap[typ.Identity.ShortDescription];
                r &= AreSame(sourceType, typ);
            }

            return r;
        }

        /// <summary>
        /// Compares the identity, then pairs triggers by Hierarchy and checks only their Active
        /// flags.
        /// </summary>
        public static bool AreSame(this IBaseTriggers t, IBaseTriggers s)
        {
            bool r = true;
            r &= AreSame(t.Identity, s.Identity);

            var triggerMap = t.Triggers.ToDictionary(o => o.Hierarchy);
            r &= Equals(t.Triggers.Count(), s.Triggers.Count());
            foreach (var tr in s.Triggers)
            {
                int robo = tr.Hierarchy;
                if (!triggerMap.ContainsKey(robo))
                    return false;

                var source = triggerMap[robo];
                r &= Equals(source.Active, tr.Active);
            }

            return r;
        }

        /// <summary>
        /// Extends the base trigger comparison with offset, threshold, native and score bounds, and
        /// the effect option.
        /// </summary>
        public static bool AreSame(this IEffectTriggers t, IEffectTriggers s)
        {
            bool r = true;
            r &= AreSame((IBaseTriggers)t, (IBaseTriggers)s);
            r &= Equals(t.Offset, s.Offset);
            r &= Equals(t.Threshold, s.Threshold);
            r &= Equals(t.NativeMax, s.NativeMax);
            r &= Equals(t.NativeMin, s.NativeMin);
            r &= Equals(t.ScoreMin, s.ScoreMin);
            r &= Equals(t.ScoreMinAll, s.ScoreMinAll);
            r &= Equals(t.ScoreMax, s.ScoreMax);
            r &= Equals(t.ScoreMaxAll, s.ScoreMaxAll);
            r &= Equals(t.TreatmentEffectOption, s.TreatmentEffectOption);

            return r;
        }

        /// <summary>
        /// Not an extension method; callers pass both profiles explicitly. Compares descriptions,
        /// the end-of-function condition and the conditions keyed by Hierarchy.
        /// </summary>
        public static bool AreSame(IDegradationProfile t, IDegradationProfile s)
        {
            bool r = true;
            r &= Equals(t.ShortDescription, s.ShortDescription);
            r &= Equals(t.LongDescription, s.LongDescription);

            // End-of-function values are compared only when both profiles have one; if either is
            // null, the other's values are ignored.
            if (t.EofCondition != null && s.EofCondition != null)
            {
                r &= Equals(t.EofCondition.RULPercentage, s.EofCondition.RULPercentage);
                r &= Equals(t.EofCondition.ServicePotentialPercentage, s.EofCondition.ServicePotentialPercentage);
                r &= Equals(t.EofCondition.NativeRating, s.EofCondition.NativeRating);
            }

            r &= Equals(t.Conditions.Count(), s.Conditions.Count());
            
            // Uses the Template namespace's ICondition, paired by Hierarchy and compared on
            // RULPercentage, ServicePotentialPercentage and NativeRating.
            Dictionary<int, Lorleno.Client.BusinessEntity.Interfaces.Template.ICondition> conditionMap = t.Conditions.ToDictionary(o => o.Hierarchy);
            foreach (var tCondition in s.Conditions)
            {
                int hierarchy = tCondition.Hierarchy;
                if (!conditionMap.ContainsKey(hierarchy))
                    return false;

                var sCondition = conditionMap[hierarchy];
                r &= Equals(sCondition.RULPercentage, tCondition.RULPercentage);
                r &= Equals(sCondition.ServicePotentialPercentage, tCondition.ServicePotentialPercentage);
                r &= Equals(sCondition.NativeRating, tCondition.NativeRating);
            }
            
            return r;
        }
    }
}
