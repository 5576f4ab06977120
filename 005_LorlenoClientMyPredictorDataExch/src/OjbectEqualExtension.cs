/*
 * Decides whether two object graphs of portfolio data hold the same content. It does this through
 * a family of AreSame overloads, each comparing one entity type and calling the overloads for its
 * children: templates, identities, data mappings, models, strategies and simulations. Child
 * collections are paired by a natural key such as short description, unique name, hierarchy, score
 * or year rather than by Oid. Where keys may repeat, each source item claims one unclaimed, equal
 * target item by Oid. Each method folds its checks into a boolean with &=, returning false early
 * when a key has no counterpart. No state outlives a call.
 */
using System.Linq;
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
    /// Every overload takes the first graph as t or target and the second as s or source; most
    /// collection checks index the target side and walk the source side.
    /// </summary>
    public static class OjbectEqualExtension
    {
        /// <summary>
        /// The description check returns before any template is touched, so differing descriptions
        /// cost no template comparison.
        /// </summary>
        public static bool AreSame(this IPortfolio t, IPortfolio s)
        {
            var isSame = true;
            // Equals here is the static object.Equals the class inherits, which treats two nulls
            // as equal and otherwise calls the first value's Equals.
            isSame &= Equals(t.ShortDescription, s.ShortDescription);
            isSame &= Equals(t.LongDescription, s.LongDescription);

            if (!isSame)
                return false;

            // ToDictionary throws on two target templates with the same short description, so
            // duplicate names surface as an exception rather than as false.
            var tTemplateDict = t.Templates.ToDictionary(o => o.ShortDescription);
            // A count mismatch does not return early; it leaves isSame false while the loop still
            // runs, and any source name missing from the target returns false at once.
            isSame &= t.Templates.Count().Equals(s.Templates.Count());
            foreach (var sTemplate in s.Templates)
            {
                var name = sTemplate.ShortDescription;
                if (!tTemplateDict.ContainsKey(name))
                    return false;
                isSame &= tTemplateDict[name].AreSame(sTemplate);
            }
            return isSame;
        }

        /// <summary>
        /// Compares scalar fields, then keyed child collections, then four collections whose names
        /// may repeat. Each if (!isSame) return false stands between stages, so the heavier data,
        /// model, strategy and simulation comparisons only run once everything before them matched.
        /// </summary>
        public static bool AreSame(this ITemplate target, ITemplate source)
        {
            var isSame = true;
            isSame &= Equals(target.ShortDescription, source.ShortDescription);
            isSame &= Equals(target.LongDescription, source.LongDescription);
            isSame &= Equals(target.AssetCategoryId, source.AssetCategoryId);
            isSame &= Equals(target.AssetCategoryLabel, source.AssetCategoryLabel);
            isSame &= Equals(target.BacklogThreshold, source.BacklogThreshold);
            if (!isSame)
                return false;

            // Identity
            var tSidDict = target.ServiceIdentities.ToDictionary(o => o.ShortDescription);
            // Service, treatment and type identities are each keyed by short description, and each
            // pair goes through the overload for its own identity type.
            isSame &= target.ServiceIdentities.Count().Equals(source.ServiceIdentities.Count());
            foreach (var sSid in source.ServiceIdentities)
            {
                var name = sSid.ShortDescription;
                if (!tSidDict.ContainsKey(name))
                    return false;
                isSame &= tSidDict[name].AreSame(sSid);
            }
            var tTidDict = target.TreatmentIdentities.ToDictionary(o => o.ShortDescription);
            isSame &= target.TreatmentIdentities.Count().Equals(source.TreatmentIdentities.Count());
            foreach (var sTid in source.TreatmentIdentities)
            {
                var name = sTid.ShortDescription;
                if (!tTidDict.ContainsKey(name))
                    return false;
                isSame &= tTidDict[name].AreSame(sTid);
            }
            var tTypeDict = target.TypeIdentities.ToDictionary(o => o.ShortDescription);
            isSame &= target.TypeIdentities.Count().Equals(source.TypeIdentities.Count());
            foreach (var sType in source.TypeIdentities)
            {
                var name = sType.ShortDescription;
                if (!tTypeDict.ContainsKey(name))
                    return false;
                isSame &= tTypeDict[name].AreSame(sType);
            }

            // Condition
            var tUnitVaribationMap = target.UnitCostVariations.ToDictionary(o => o.UniqueName);
            // Variations are keyed by UniqueName, and IVariation.AreSame compares only that name,
            // so a found key already counts as a match.
            isSame &= target.UnitCostVariations.Count().Equals(source.UnitCostVariations.Count());
            foreach (var sUCV in source.UnitCostVariations)
            {
                var name = sUCV.UniqueName;
                if (!tUnitVaribationMap.ContainsKey(name))
                    return false;
                isSame &= tUnitVaribationMap[name].AreSame(sUCV);
            }

            var tLifeCycleVaribationMap = target.LifeCycleVariations.ToDictionary(o => o.UniqueName);
            isSame &= target.LifeCycleVariations.Count().Equals(source.LifeCycleVariations.Count());
            foreach (var sLCV in source.LifeCycleVariations)
            {
                var name = sLCV.UniqueName;
                if (!tLifeCycleVaribationMap.ContainsKey(name))
                    return false;
                isSame &= tLifeCycleVaribationMap[name].AreSame(sLCV);
            }

            // OCI components are keyed by short description; their service records are compared
            // inside the IOciComponent overload.
            var tOCIMap = target.OciComponents.ToDictionary(o => o.ShortDescription);
            isSame &= target.OciComponents.Count().Equals(source.OciComponents.Count());
            foreach (var sOCI in source.OciComponents)
            {
                var compName = sOCI.ShortDescription;
                if (!tOCIMap.ContainsKey(compName))
                    return false;
                isSame &= tOCIMap[compName].AreSame(sOCI);
            }

            // Target allocations are keyed by the Oid string of the OCI component they belong to.
            // A source allocation names a source component, so its target counterpart is reached
            // by way of that component's short description rather than by its own Oid string.
            var tBAMap = target.BacklogAllocations.ToDictionary(o => o.OciComponentOid);
            isSame &= target.BacklogAllocations.Count().Equals(source.BacklogAllocations.Count());

            foreach (var sAllocation in source.BacklogAllocations)
            {
                // One fixed OciComponentOid is handled apart: its allocation is looked up in the
                // target under the same string, with no component in between. The constant is
                // lowercased to match the form Oid.ToString() produces in the lookups below.
                if (sAllocation.OciComponentOid == "D03F8FA0-6419-4F26-8D80-60940E4D42C1".ToLowerInvariant())
                {
                    if (!tBAMap.ContainsKey(sAllocation.OciComponentOid))
                        return false;
                    var tDefaultAllocations = tBAMap[sAllocation.OciComponentOid].BacklogAllocationListItems;
                    // Items are paired by Score from the target side. Each target item is compared
                    // with the first source item of equal score, so source items whose score no
                    // target item has are not visited here.
                    foreach (var tItem in tDefaultAllocations)
                    {
                        isSame &= tItem.AreSame(sAllocation.BacklogAllocationListItems.FirstOrDefault(s => s.Score == tItem.Score));
                    }
                    // continue skips the name-based path below, which this allocation does not
                    // take.
                    continue;
                }
                // Example trace: a source allocation with oid string X finds source component C
                // whose Oid prints as X. C's short description finds target component T, and the
                // target allocation stored under T.Oid.ToString() is then compared item by item.
                var sOci = source.OciComponents.FirstOrDefault(o => o.Oid.ToString() == sAllocation.OciComponentOid);
                if (sOci == null)
                    return false;
                var tOci = target.OciComponents.FirstOrDefault(o => o.ShortDescription == sOci.ShortDescription);
                if (tOci == null)
                    return false;
                // A target component that has no allocation entry under its Oid string returns
                // false.
                if (!tBAMap.ContainsKey(tOci.Oid.ToString()))
                    return false;

                var tAllocations = tBAMap[tOci.Oid.ToString()].BacklogAllocationListItems;
                foreach (var tItem in tAllocations)
                {
                    isSame &= tItem.AreSame(sAllocation.BacklogAllocationListItems.FirstOrDefault(s => s.Score == tItem.Score));
                }
            }

            // Parameter identities and degradation profiles are keyed by short description, like
            // the identity lists above.
            var tPMMap = target.ParameterIdentities.ToDictionary(o => o.ShortDescription);
            isSame &= target.ParameterIdentities.Count().Equals(source.ParameterIdentities.Count());
            foreach (var sPM in source.ParameterIdentities)
            {
                var name = sPM.ShortDescription;
                if (!tPMMap.ContainsKey(name))
                    return false;
                isSame &= tPMMap[name].AreSame(sPM);
            }

            var tDPMMap = target.DegradationProfiles.ToDictionary(o => o.ShortDescription);
            isSame &= target.DegradationProfiles.Count().Equals(source.DegradationProfiles.Count());
            foreach (var sDP in source.DegradationProfiles)
            {
                var name = sDP.ShortDescription;
                if (!tDPMMap.ContainsKey(name))
                    return false;
                // Called in static form because the IDegradationProfile overload is not declared
                // as an extension method.
                isSame &= AreSame(tDPMMap[name], sDP);
            }

            // Stage gate: the collections below compare whole nested graphs, so they are skipped
            // once anything above differs.
            if (!isSame) 
                return false;

            // Data sets may share a short description, so they cannot go into a dictionary by name
            // and are paired by claim instead.
            isSame &= target.Datas.Count().Equals(source.Datas.Count());

            // Used as a set of target Oids already claimed; its values are always null. It is
            // cleared and reused for models, strategies and simulations.
            var matched = new System.Collections.Generic.Dictionary<System.Guid, object>();
            foreach (var sd in source.Datas)
            {
                var key = sd.ShortDescription;
                // Candidates are all target data sets with this name; the first unclaimed one that
                // compares equal is claimed. Example: source [A, A] against target [A, A'], where
                // A' shares the name but differs. The first source entry claims A; the second
                // finds A claimed and A' unequal, so found stays false.
                var tds = target.Datas.Where(o => o.ShortDescription == key).ToArray();
                var found = false;
                foreach (var td in tds)
                {
                    if (matched.ContainsKey(td.Oid)) 
                        continue;
                    var match = td.AreSame(sd);
                    if (!match) 
                        continue;

                    matched.Add(td.Oid, null);
                    found = true;
                    break;
                }
                // A source entry with no free, equal target makes the result false, but the
                // remaining entries are still compared.
                isSame &= found;
            }

            if (!isSame)
                return false;

            // Models use the same name filter and claim rule as data sets, with the claim set
            // emptied first.
            isSame &= target.Models.Count().Equals(source.Models.Count());
            matched.Clear();
            foreach (var sd in source.Models)
            {
                var key = sd.ShortDescription;
                var tds = target.Models.Where(o => o.ShortDescription == key).ToArray();
                var found = false;
                foreach (var td in tds)
                {
                    if (matched.ContainsKey(td.Oid)) 
                        continue;
                    if (!td.AreSame(sd)) 
                        continue;

                    matched.Add(td.Oid, null);
                    found = true;
                    break;
                }
                isSame &= found;
            }

            if (!isSame)
                return false;

            isSame &= target.Strategies.Count().Equals(source.Strategies.Count());
            matched.Clear();
            foreach (var sd in source.Strategies)
            {
                var key = sd.ShortDescription;
                var tds = target.Strategies.Where(o => o.ShortDescription == key).ToArray();
                var found = false;
                foreach (var td in tds)
                {
                    // Same claim rule written as one condition; && checks the claim first, so a
                    // claimed target is never compared again.
                    if (!matched.ContainsKey(td.Oid) && td.AreSame(sd))
                    {
                        matched.Add(td.Oid, null);
                        found = true;
                        break;
                    }
                }
                isSame &= found;
            }

            if (!isSame)
                return false;

            // Each simulation comparison compares its own data, model and strategy in full again,
            // so this stage repeats much of the work above.
            isSame &= target.Simulations.Count().Equals(source.Simulations.Count());

            matched.Clear();
            foreach (var sd in source.Simulations)
            {
                var key = sd.ShortDescription;
                var tds = target.Simulations.Where(o => o.ShortDescription == key).ToArray();
                var found = false;
                foreach (var td in tds)
                {
                    if (matched.ContainsKey(td.Oid)) 
                        continue;
                    if (!td.AreSame(sd)) 
                        continue;

                    matched.Add(td.Oid, null);
                    found = true;
                    break;
                }
                isSame &= found;
            }
            
            return isSame;
        }

        /// <summary>
        /// Compares hierarchy and both descriptions; the service, type and treatment identity
        /// overloads reuse it through a cast.
        /// </summary>
        public static bool AreSame(this IIdentity t, IIdentity s)
        {
            var isSame = true;
            isSame &= Equals(t.Hierarchy, s.Hierarchy);
            isSame &= Equals(t.ShortDescription, s.ShortDescription);
            isSame &= Equals(t.LongDescription, s.LongDescription);
            return isSame;
        }

        public static bool AreSame(this IServiceIdentity t, IServiceIdentity s)
        {
            var isSame = true;
            // The cast to IIdentity makes overload resolution pick the IIdentity comparison;
            // without it the call would bind to this same overload and recurse.
            isSame &= t.AreSame((IIdentity)s);
            isSame &= Equals(t.Weight, s.Weight);
            return isSame;
        }

        public static bool AreSame(this ITypeIdentity t, ITypeIdentity s)
        {
            var isSame = true;
            isSame &= t.AreSame((IIdentity) s);
            // Labels are compared position by position, so the same labels in another order do not
            // match.
            isSame &= t.Labels.Length.Equals(s.Labels.Length);
            for (var i = 0; i < t.Labels.Length; i++)
            {
                isSame &= Equals(t.Labels[i], s.Labels[i]);
            }
            return isSame;
        }

        public static bool AreSame(this ITreatmentIdentity t, ITreatmentIdentity s)
        {
            var isSame = true;
            isSame &= t.AreSame((IIdentity)s);
            // Treatment identities add only Grouping to the shared identity fields.
            isSame &= Equals(t.Grouping, s.Grouping);
            return isSame;
        }

        /// <summary>
        /// Two variations are equal when their UniqueName matches; no other field is read.
        /// </summary>
        public static bool AreSame(this IVariation t, IVariation s)
        {
            var isSame = true;
            isSame &= Equals(t.UniqueName, s.UniqueName);
            return isSame;
        }

        /// <summary>
        /// Unlike most collections here, service records are keyed on the source side and walked
        /// from the target side. Each is looked up by its identity's short description, and only
        /// Weight is compared.
        /// </summary>
        public static bool AreSame(this IOciComponent t, IOciComponent s)
        {
            var isSame = true;
            isSame &= Equals(t.ShortDescription, s.ShortDescription);
            isSame &= Equals(t.LongDescription, s.LongDescription);

            isSame &= t.OciServiceRecords.Count().Equals(s.OciServiceRecords.Count());
            var sOciDict = s.OciServiceRecords.ToDictionary(o => o.Identity.ShortDescription);
            foreach (var t_OciRecord in t.OciServiceRecords)
            {
                var name = t_OciRecord.Identity.ShortDescription;
                if (!sOciDict.ContainsKey(name))
                    return false;
                var s_OciRecord = sOciDict[name];
                isSame &= Equals(t_OciRecord.Weight, s_OciRecord.Weight);
            }
            return isSame;
        }

        public static bool AreSame(this IBacklogAllocationItem t, IBacklogAllocationItem s)
        {
            var isSame = true;
            // Items are equal when both Score and Allocation match; the backlog comparison pairs
            // them by Score before calling this.
            isSame &= Equals(t.Score, s.Score);
            isSame &= Equals(t.Allocation, s.Allocation);
            return isSame;
        }

        /// <summary>
        /// Required and optional mappings are keyed by LorlenoColumnName. Extra mappings have no
        /// unique key, so each source mapping claims one equal target mapping by Oid.
        /// </summary>
        public static bool AreSame(this IData target, IData source)
        {
            var isSame = true;
            isSame &= Equals(target.ShortDescription, source.ShortDescription);
            isSame &= Equals(target.LongDescription, source.LongDescription);
            isSame &= Equals(target.DataSource, source.DataSource);

            // Descriptions and data source gate the mapping checks below.
            if (!isSame)
                return false;

            // required
            var rMap = target.RequiredMappings.ToDictionary(o => o.LorlenoColumnName);
            // Each required or optional pair goes through the IMapping overload, which also
            // compares the mapping's scalings.
            isSame &= target.RequiredMappings.Count().Equals(source.RequiredMappings.Count());
            foreach (var s_mapping in source.RequiredMappings)
            {
                var name = s_mapping.LorlenoColumnName;
                if (!rMap.ContainsKey(name))
                    return false;
                var t_mapping = rMap[name];
                isSame &= t_mapping.AreSame(s_mapping);
            }

            var oMap = target.OptionalMappings.ToDictionary(o => o.LorlenoColumnName);
            isSame &= target.OptionalMappings.Count().Equals(source.OptionalMappings.Count());
            foreach (var s_mapping in source.OptionalMappings)
            {
                var name = s_mapping.LorlenoColumnName;
                if (!oMap.ContainsKey(name))
                    return false;
                var t_mapping = oMap[name];
                isSame &= t_mapping.AreSame(s_mapping);
            }


            // Holds the Oids of target extra mappings already claimed. Where re-scans every target
            // mapping for each source mapping and compares each unclaimed one in full.
            var oidMap = new System.Collections.Generic.Dictionary<System.Guid, object>();
            isSame &= target.ExtraMappings.Count().Equals(source.ExtraMappings.Count());
            foreach (var sourceMapping in source.ExtraMappings)
            {
                var sourceArr =
                    target.ExtraMappings.Where(
                        o => o.AreSame(sourceMapping) && !oidMap.ContainsKey(o.Oid)).ToArray();

                if (!sourceArr.Any())
                    return false;

                // Only the first matching target is claimed; any later candidates stay free for
                // the remaining source mappings.
                oidMap.Add(sourceArr.First().Oid, null);
            }

            // Gate before the service and type settings, each of which compares one or more
            // further mappings.
            if (!isSame)
                return false;

            // Services
            var toss = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            // Service settings are keyed by their identity's short description. Each carries four
            // mappings compared with the IMapping overload: Mapping, DegradationPatternMapping,
            // ULMapping and RatingDateMapping.
            isSame &= target.ServiceSettings.Count().Equals(source.ServiceSettings.Count());
            foreach (var sos in source.ServiceSettings)
            {
                var name = sos.Identity.ShortDescription;
                if (!toss.ContainsKey(name))
                    return false;

                var tm = toss[name].Mapping;
                isSame &= tm.AreSame(sos.Mapping);

                var td1 = toss[name].DegradationPatternMapping;
                isSame &= td1.AreSame(sos.DegradationPatternMapping);

                var tm1 = toss[name].ULMapping;
                isSame &= tm1.AreSame(sos.ULMapping);

                var tm2 = toss[name].RatingDateMapping;
                isSame &= tm2.AreSame(sos.RatingDateMapping);
            }

            // Type settings use the same key but carry a single mapping.
            var tots = target.TypeSettings.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= target.TypeSettings.Count().Equals(source.TypeSettings.Count());
            foreach (var sos in source.TypeSettings)
            {
                var name = sos.Identity.ShortDescription;
                if (!tots.ContainsKey(name))
                    return false;

                var tm = tots[name].Mapping;
                isSame &= tm.AreSame(sos.Mapping);
            }

            return isSame;
        }

        /// <summary>
        /// Unlike most overloads here, the description checks do not return early; the first gate
        /// comes after the service settings.
        /// </summary>
        public static bool AreSame(this IModel target, IModel source)
        {
            var isSame = true;
            isSame &= Equals(target.ShortDescription, source.ShortDescription);
            isSame &= Equals(target.LongDescription, source.LongDescription);

            // service
            var tss = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= target.ServiceSettings.Count().Equals(source.ServiceSettings.Count());
            foreach (var s in source.ServiceSettings)
            {
                var name = s.Identity.ShortDescription;
                if (!tss.ContainsKey(name))
                    return false;

                var t = tss[name];
                // Degradation profiles go through the static overload and UL is compared as a
                // value. Service variations are keyed by UniqueName, and only Variance is
                // compared.
                isSame &= AreSame(t.DegradationProfile, s.DegradationProfile);
                isSame &= Equals(t.UL, s.UL);

                var tdic = t.ServiceVariations.ToDictionary(o => o.Variation.UniqueName);
                isSame &= t.ServiceVariations.Count().Equals(s.ServiceVariations.Count());
                foreach (var sv in s.ServiceVariations)
                {
                    var svName = sv.Variation.UniqueName;
                    if (!tdic.ContainsKey(svName))
                        return false;
                    var tsv = tdic[svName];
                    isSame &= Equals(tsv.Variance, sv.Variance);
                }
            }

            if (!isSame)
                return false;

            // treatment
            var tts = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= target.TreatmentSettings.Count().Equals(source.TreatmentSettings.Count());

            // Claimed situation Oids are shared across all treatment settings in this call, not
            // reset per setting.
            var matched = new System.Collections.Generic.Dictionary<System.Guid, object>();
            foreach (var s in source.TreatmentSettings)
            {
                var name = s.Identity.ShortDescription;
                if (!tts.ContainsKey(name))
                    return false;

                var t = tts[name];
                isSame &= t.TreatmentSituations.Count().Equals(s.TreatmentSituations.Count());
                foreach (var ss in s.TreatmentSituations)
                {
                    var key = ss.Description;
                    // Situations are paired by Description under the same claim rule as the
                    // template-level collections, since descriptions may repeat.
                    var ltss = t.TreatmentSituations.Where(o => o.Description == key).ToArray();
                    var found = false;
                    foreach (var lts in ltss)
                    {
                        if (matched.ContainsKey(lts.Oid)) 
                            continue;
                        var match = lts.AreSame(ss);
                        if (!match) 
                            continue;

                        matched.Add(lts.Oid, null);
                        found = true;
                        break;
                    }
                    isSame &= found;
                }

                // Effects are keyed by their identity's short description, and each pair goes
                // through its own AreSame overload.
                var effdict = t.Effects.ToDictionary(o => o.Identity.ShortDescription);
                isSame &= t.Effects.Count().Equals(s.Effects.Count());
                foreach (var se in s.Effects)
                {
                    var seName = se.Identity.ShortDescription;
                    if (!effdict.ContainsKey(seName))
                        return false;
                    var tse = effdict[seName];
                    isSame &= tse.AreSame(se);
                }
            }
            return isSame;
        }

        /// <summary>
        /// Compares the scalar horizon, rate and cost fields, and returns before any setting
        /// collection is read if one differs.
        /// </summary>
        public static bool AreSame(this IStrategy target, IStrategy source)
        {
            var isSame = true;
            isSame &= Equals(target.ShortDescription, source.ShortDescription);
            isSame &= Equals(target.LongDescription, source.LongDescription);
            isSame &= Equals(target.NumAnalysisYears, source.NumAnalysisYears);
            isSame &= Equals(target.InflationRate, source.InflationRate);
            isSame &= Equals(target.LaborCost, source.LaborCost);
            isSame &= Equals(target.ServiceCost, source.ServiceCost);
            isSame &= Equals(target.InsuranceCost, source.InsuranceCost);
            isSame &= Equals(target.RentMortgageCost, source.RentMortgageCost);
            isSame &= Equals(target.PlantEquipmentCost, source.PlantEquipmentCost);
            isSame &= Equals(target.OtherCost, source.OtherCost);

            if (!isSame)
                return false;

            // service strategy
            var tss = target.ServiceSettings.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= target.ServiceSettings.Count().Equals(source.ServiceSettings.Count());

            foreach (var s in source.ServiceSettings)
            {
                var name = s.Identity.ShortDescription;
                if (!tss.ContainsKey(name))
                    return false;

                var t = tss[name];
                // Each service setting compares its EofCondition, then its conditions keyed by
                // Hierarchy through the ICondition overload.
                isSame &= t.EofCondition.AreSame(s.EofCondition);

                var tdic = t.Conditions.ToDictionary(o => o.Hierarchy);
                isSame &= t.Conditions.Count().Equals(s.Conditions.Count());
                foreach (var ss in s.Conditions)
                {
                    var sameHier = ss.Hierarchy;
                    if (!tdic.ContainsKey(sameHier))
                        return false;
                    var tss2 = tdic[sameHier];
                    isSame &= tss2.AreSame(ss);
                }
            }

            var tts = target.TreatmentSettings.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= target.TreatmentSettings.Count().Equals(source.TreatmentSettings.Count());
            foreach (var s in source.TreatmentSettings)
            {
                var name = s.Identity.ShortDescription;
                if (!tts.ContainsKey(name))
                    return false;

                var t = tts[name];
                // Treatment settings compare four scalar fields, then their hierarchies keyed by
                // the variation's UniqueName, comparing only Variance.
                isSame &= Equals(t.UnitCost, s.UnitCost);
                isSame &= Equals(t.ApplyRate, s.ApplyRate);
                isSame &= Equals(t.SustainabilityCost, s.SustainabilityCost);
                isSame &= Equals(t.BudgetDistribution, s.BudgetDistribution);

                var tdic = t.TreatmentHierarchies.ToDictionary(o => o.Variation.UniqueName);
                isSame &= t.TreatmentHierarchies.Count().Equals(s.TreatmentHierarchies.Count());
                foreach (var ss in s.TreatmentHierarchies)
                {
                    var ssName = ss.Variation.UniqueName;
                    if (!tdic.ContainsKey(ssName))
                        return false;
                    var tsv = tdic[ssName];
                    isSame &= Equals(tsv.Variance, ss.Variance);
                }
            }

            var tps = target.ParameterSettings.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= target.ParameterSettings.Count().Equals(source.ParameterSettings.Count());

            foreach (var s in source.ParameterSettings)
            {
                var name = s.Identity.ShortDescription;
                if (!tps.ContainsKey(name))
                    return false;

                var t = tps[name];
                isSame &= Equals(t.AnnualGrowth, s.AnnualGrowth);
                isSame &= Equals(t.Inflation, s.Inflation);
                isSame &= Equals(t.UnitPrice, s.UnitPrice);
            }

            // Benefit variations are keyed by the treatment filter's short description, and their
            // items by Score, comparing Variation. Example: target items with scores 1 and 2 match
            // source items listed as 2 then 1, because order plays no part.
            var tbenList = target.BenefitTypeVariationList.ToDictionary(o => o.TreatmentFilter.ShortDescription);
            isSame &= target.BenefitTypeVariationList.Count().Equals(source.BenefitTypeVariationList.Count());
            foreach (var s in source.BenefitTypeVariationList)
            {
                var name = s.TreatmentFilter.ShortDescription;
                if (!tbenList.ContainsKey(name))
                    return false;
                var t = tbenList[name];

                var tbi = t.TypeVariationItems.ToDictionary(o => o.Score);
                isSame &= t.TypeVariationItems.Count().Equals(s.TypeVariationItems.Count());
                foreach (var ts in s.TypeVariationItems)
                {
                    var score = ts.Score;
                    if (!tbi.ContainsKey(score))
                        return false;
                    var bi = tbi[score];
                    isSame &= Equals(bi.Variation, ts.Variation);
                }
            }

            // Budgets are keyed by Year; ToDictionary throws if two target budgets share a year.
            var tbudgets = target.Budgets.ToDictionary(o => o.Year);
            isSame &= target.Budgets.Count().Equals(source.Budgets.Count());
            foreach (var s in source.Budgets)
            {
                var year = s.Year;
                if (!tbudgets.ContainsKey(year))
                    return false;
                var t = tbudgets[year];
                isSame &= Equals(t.BudgetValue, s.BudgetValue);
            }

            return isSame;
        }

        /// <summary>
        /// Conditions match on hierarchy plus maintenance, user and operation cost.
        /// </summary>
        public static bool AreSame(this ICondition t, ICondition s)
        {
            var isSame = true;
            isSame &= Equals(t.Hierarchy, s.Hierarchy);
            isSame &= Equals(t.MaintenanceCost, s.MaintenanceCost);
            isSame &= Equals(t.UserCost, s.UserCost);
            isSame &= Equals(t.OperationCost, s.OperationCost);
            return isSame;
        }

        /// <summary>
        /// Scalings are keyed by ScaledValue for the two variation columns and by Hierarchy for all
        /// others. Which key is used depends only on the target's LorlenoColumnName. Scalings are
        /// walked from the source side, with no count check in this method; NumberOfScalings stands
        /// in for it where it is kept in step with the list.
        /// </summary>
        public static bool AreSame(this IMapping t, IMapping s)
        {
            var isSame = true;
            isSame &= Equals(t.Type, s.Type);
            isSame &= Equals(t.DataMappingString, s.DataMappingString);
            isSame &= Equals(t.DisplayName, s.DisplayName);
            isSame &= Equals(t.NumberOfScalings, s.NumberOfScalings);

            // The literals must equal the column name exactly; any other text, including a
            // different casing, falls through to the Hierarchy branch.
            if (t.LorlenoColumnName == "Unit Cost Variation")
            {
                var tmap = t.Scalings.ToDictionary(o => o.ScaledValue);
                isSame &= compareScalings(s, tmap);
            }
            else if (t.LorlenoColumnName == "Life Cycle Variation")
            {
                var tmap = t.Scalings.ToDictionary(o => o.ScaledValue);
                isSame &= compareScalings(s, tmap);
            }
            else
            {
                // Example: target scalings with hierarchies 1, 2 and 3 against source scalings 3
                // and 1 pass when those two pairs match, since only the source scalings are
                // walked.
                var tmap = t.Scalings.ToDictionary(o => o.Hierarchy);
                foreach (var ss in s.Scalings)
                {
                    var tscaling = ss.Hierarchy;
                    if (!tmap.ContainsKey(tscaling))
                        return false;
                    var sscaling = tmap[tscaling];
                    isSame &= sscaling.AreSame(ss);
                }
            }
            return isSame;
        }

        /// <summary>
        /// Shared by both variation branches: looks up each source scaling by ScaledValue in the
        /// target map and returns false at the first value it cannot find.
        /// </summary>
        static bool compareScalings(IMapping source, System.Collections.Generic.Dictionary<string, IScaling> targetMap)
        {
            var result = true;
            foreach (var ss in source.Scalings)
            {
                var reference = ss.ScaledValue;
                if (!targetMap.ContainsKey(reference))
                    return false;
                var ts = targetMap[reference];
                result &= ts.AreSame(ss);
            }

            return result;
        }

        /// <summary>
        /// In the variation branches ScaledValue is already the lookup key, so RawDataValues
        /// decides there; in the hierarchy branch both fields count.
        /// </summary>
        public static bool AreSame(this IScaling t, IScaling s)
        {
            var isSame = true;
            isSame &= Equals(t.ScaledValue, s.ScaledValue);
            isSame &= Equals(t.RawDataValues, s.RawDataValues);
            return isSame;
        }

        /// <summary>
        /// Compares the behaviours and the full data, model and strategy graphs, and only then the
        /// analysis years.
        /// </summary>
        public static bool AreSame(this ISimulation t, ISimulation s)
        {
            var isSame = true;
            isSame &= Equals(t.ShortDescription, s.ShortDescription);
            isSame &= Equals(t.SimulationBehaviour, s.SimulationBehaviour);
            isSame &= Equals(t.OptimisationBehaviour, s.OptimisationBehaviour);
            isSame &= t.Data.AreSame(s.Data);
            isSame &= t.Model.AreSame(s.Model);
            isSame &= t.Strategy.AreSame(s.Strategy);

            if (!isSame)
                return false;

            // Years are keyed by Year. Forced and excluded rules are matched by count plus Any,
            // with no claim set, so one target rule can satisfy several equal source rules.
            var tdict = t.AnalysisYears.ToDictionary(o => o.Year);
            isSame &= t.AnalysisYears.Count().Equals(s.AnalysisYears.Count());
            foreach (var year in s.AnalysisYears)
            {
                if (!tdict.ContainsKey(year.Year))
                    return false;

                var ty = tdict[year.Year];
                isSame &= ty.ForcedTreatments.Count().Equals(year.ForcedTreatments.Count());
                foreach (var sfrule in year.ForcedTreatments)
                {
                    if (!ty.ForcedTreatments.Any(o => o.AreSame(sfrule)))
                        return false;
                }
                isSame &= ty.ExcludedTreatments.Count().Equals(year.ExcludedTreatments.Count());
                foreach (var serule in year.ExcludedTreatments)
                {
                    if (!ty.ExcludedTreatments.Any(o => o.AreSame(serule)))
                        return false;
                }
            }

            return isSame;
        }

        public static bool AreSame(this ITreatmentRule t, ITreatmentRule s)
        {
            var isSame = true;
            isSame &= Equals(t.RuleType, s.RuleType);
            // The asset is compared only by AssetID, and the treatment identity through the
            // ITreatmentIdentity overload.
            isSame &= Equals(t.Asset.AssetID, s.Asset.AssetID);
            isSame &= Equals(t.Cost, s.Cost);
            isSame &= t.TreatmentIdentity.AreSame(s.TreatmentIdentity);
            return isSame;
        }

        public static bool AreSame(this ITreatmentSituation t, ITreatmentSituation s)
        {
            var isSame = true;
            isSame &= Equals(t.Description, s.Description);
            // Service and type triggers are keyed by their identity's short description, and each
            // pair goes through its matching AreSame overload.
            var svDict = t.ServiceTriggers.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= t.ServiceTriggers.Count().Equals(s.ServiceTriggers.Count());
            foreach (var _s in s.ServiceTriggers)
            {
                var r = svDict[_s.Identity.ShortDescription];
                isSame &= r.AreSame(_s);
            }

            var ttDict = t.TypeTriggers.ToDictionary(o => o.Identity.ShortDescription);
            isSame &= t.TypeTriggers.Count().Equals(s.TypeTriggers.Count());
            foreach (var _s in s.TypeTriggers)
            {
                var r = ttDict[_s.Identity.ShortDescription];
                isSame &= r.AreSame(_s);
            }

            return isSame;
        }

        /// <summary>
        /// Triggers are keyed by Hierarchy, and only their Active flags are compared.
        /// </summary>
        public static bool AreSame(this IBaseTriggers t, IBaseTriggers s)
        {
            var isSame = true;
            isSame &= t.Identity.AreSame(s.Identity);
            var triggerDict = t.Triggers.ToDictionary(o => o.Hierarchy);
            isSame &= t.Triggers.Count().Equals(s.Triggers.Count());
            foreach (var _s in s.Triggers)
            {
                if (!triggerDict.ContainsKey(_s.Hierarchy))
                    return false;
                var r = triggerDict[_s.Hierarchy];
                isSame &= Equals(r.Active, _s.Active);
            }

            return isSame;
        }

        public static bool AreSame(this IEffectTriggers t, IEffectTriggers s)
        {
            var isSame = true;
            // The cast selects the base trigger comparison instead of this overload; Offset and
            // Threshold are then added.
            isSame &= t.AreSame((IBaseTriggers)s);
            isSame &= Equals(t.Offset, s.Offset);
            isSame &= Equals(t.Threshold, s.Threshold);
            return isSame;
        }

        /// <summary>
        /// Not an extension method, so callers use the static form. End-condition percentages are
        /// compared only when both sides have an end condition; if either is null, that part is
        /// skipped.
        /// </summary>
        public static bool AreSame(IDegradationProfile t, IDegradationProfile s)
        {
            var isSame = true;
            isSame &= Equals(t.ShortDescription, s.ShortDescription);
            isSame &= Equals(t.LongDescription, s.LongDescription);
            if (t.EofCondition != null && s.EofCondition != null)
            {
                isSame &= Equals(t.EofCondition.RULPercentage, s.EofCondition.RULPercentage);
                isSame &= Equals(t.EofCondition.ServicePotentialPercentage,
                    s.EofCondition.ServicePotentialPercentage);
            }

            // Conditions are keyed by Hierarchy, comparing the two percentages for each.
            isSame &= t.Conditions.Count().Equals(s.Conditions.Count());
            var tdic = t.Conditions.ToDictionary(o => o.Hierarchy);

            foreach (var ss in s.Conditions)
            {
                var sameHier = ss.Hierarchy;
                if (!tdic.ContainsKey(sameHier))
                    return false;
                var tss = tdic[sameHier];
                isSame &= Equals(tss.RULPercentage, ss.RULPercentage);
                isSame &= Equals(tss.ServicePotentialPercentage, ss.ServicePotentialPercentage);
            }

            return isSame;
        }
    }
}
