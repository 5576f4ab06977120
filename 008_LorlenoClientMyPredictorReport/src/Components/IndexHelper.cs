/*
 * Turns analysis result years, template identities and asset data into lookup dictionaries. Each
 * method walks its input once and returns a new dictionary, and no state is shared between calls.
 * Most multi-year indexes key the outer level by the year cast to int and the inner level by asset
 * id. Some methods group several items under one key in a list, while others store one item per
 * key and let Dictionary.Add throw ArgumentException on a repeated key. YearlyAssetCostMap, Cost
 * and OSIInfo hold the shaped results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public static class IndexHelper
    {
        /// <summary>
        /// Groups each year's conditions into lists by asset id. Within a list, items keep the
        /// order they have in year.Conditions. An asset with no conditions in a year gets no entry
        /// at all, not an empty list.
        /// </summary>
        public static Dictionary<int, Dictionary<string, List<IAnalysisAssetService>>> CreateIndex_AssetId_YearCondition(IEnumerable<IAnalysisYear> years)
        {
            var index = new Dictionary<int, Dictionary<string, List<IAnalysisAssetService>>>();
            foreach (var year in years)
            {
                var dict = new Dictionary<string, List<IAnalysisAssetService>>();
                foreach (var condition in year.Conditions)
                {
                    var assetId = condition.UniqueAssetId;
                    // The list is created the first time an asset id appears, so later conditions
                    // for the same asset are appended to it.
                    if (!dict.ContainsKey(assetId))
                    {
                        dict.Add(assetId, new List<IAnalysisAssetService>());
                    }

                    dict[assetId].Add(condition);
                }
                
                
                // Add throws if two years produce the same int year, so the caller must pass
                // distinct years.
                index.Add((int)year.Year, dict);
            }

            return index;
        }

        /// <summary>
        /// Same grouping as the condition index, applied to treatments, so one asset can hold
        /// several treatments in a year.
        /// </summary>
        public static Dictionary<int, Dictionary<string, List<IAnalysisAssetTreatment>>> CreateIndex_AssetId_YearTreatment(IEnumerable<IAnalysisYear> years)
        {
            var index = new Dictionary<int, Dictionary<string, List<IAnalysisAssetTreatment>>>();
            foreach (var year in years)
            {
                var dict = new Dictionary<string, List<IAnalysisAssetTreatment>>();
                foreach (var treatment in year.Treatments)
                {
                    var assetId = treatment.UniqueAssetId;
                    if (!dict.ContainsKey(assetId))
                    {
                        dict.Add(assetId, new List<IAnalysisAssetTreatment>());
                    }

                    dict[assetId].Add(treatment);
                }


                index.Add((int)year.Year, dict);
            }

            return index;
        }

        /// <summary>
        /// Indexes one year's environments by asset id and then by environment name. A null year
        /// returns an empty dictionary, while the multi-year methods fail on null input.
        /// </summary>
        public static Dictionary<string, Dictionary<string, IAnalysisAssetEnvironment>> CreateIndex_AssetId_Environment(IAnalysisYear year)
        {
            var index = new Dictionary<string, Dictionary<string, IAnalysisAssetEnvironment>>();
            if (year == null)
            {
                return index;
            }
            
            foreach (var environment in year.Environments)
            {
                var assetId = environment.UniqueAssetId;
                if (!index.ContainsKey(assetId))
                {
                    index.Add(assetId, new Dictionary<string, IAnalysisAssetEnvironment>());
                }

                // Together, the two branches make the last environment with a given asset id and
                // name win, so duplicates overwrite and never throw.
                if (!index[assetId].ContainsKey(environment.Name))
                {
                    index[assetId].Add(environment.Name, environment);
                }
                else
                {
                    index[assetId][environment.Name] = environment;
                }
            }

            return index;
        }

        /// <summary>
        /// Allows exactly one meta per asset per year. A second meta with the same asset id in one
        /// year makes Add throw.
        /// </summary>
        public static Dictionary<int, Dictionary<string, IAnalysisAssetMeta>> CreateIndex_AssetId_YearMeta(IEnumerable<IAnalysisYear> years)
        {
            var index = new Dictionary<int, Dictionary<string, IAnalysisAssetMeta>>();
            foreach (var year in years)
            {
                var dict = new Dictionary<string, IAnalysisAssetMeta>();
                foreach (var meta in year.Metas)
                {
                    var assetId = meta.UniqueAssetId;
                    dict.Add(assetId, meta);
                }

                index.Add((int)year.Year, dict);
            }

            return index;
        }

        /// <summary>
        /// Uses the same one-entry-per-asset rule as the meta index, applied to year.Userc.
        /// </summary>
        public static Dictionary<int, Dictionary<string, IAnalysisAssetUser>> CreateIndex_AssetId_YearUserc(IEnumerable<IAnalysisYear> years)
        {
            var index = new Dictionary<int, Dictionary<string, IAnalysisAssetUser>>();
            foreach (var year in years)
            {
                var dict = new Dictionary<string, IAnalysisAssetUser>();
                foreach (var user in year.Userc)
                {
                    var assetId = user.UniqueAssetId;
                    dict.Add(assetId, user);
                }

                index.Add((int)year.Year, dict);
            }

            return index;
        }

		/// <summary>
		/// Uses the same one-entry-per-asset rule, applied to benefits, so a repeated asset id
		/// within a year throws.
		/// </summary>
		public static Dictionary<int, Dictionary<string, IAnalysisAssetBenefit>> CreateIndex_AssetId_YearBenefit(IEnumerable<IAnalysisYear> years)
        {
            var index = new Dictionary<int, Dictionary<string, IAnalysisAssetBenefit>>();
            foreach (var year in years)
            {
                var dict = new Dictionary<string, IAnalysisAssetBenefit>();
                foreach (var benefit in year.Benefits)
                {
                    var assetId = benefit.UniqueAssetId;
                    dict.Add(assetId, benefit);
                }

                index.Add((int)year.Year, dict);
            }

            return index;
        }

        /// <summary>
        /// Keys identities by ShortDescription. Two identities with the same short description make
        /// Add throw, and so does a null description.
        /// </summary>
        public static Dictionary<string, IServiceIdentity> CreateIndex_ServiceName_ServiceIdentity(ITemplate template)
        {
            var index = new Dictionary<string, IServiceIdentity>();
            foreach (var serviceIdentity in template.ServiceIdentities)
            {
                index.Add(serviceIdentity.ShortDescription, serviceIdentity);
            }

            return index;
        }

        /// <summary>
        /// Uses the same ShortDescription keying as the service index, with the same failure on
        /// duplicate or null descriptions.
        /// </summary>
        public static Dictionary<string, ITreatmentIdentity> CreateIndex_TreatmentName_TreatmentIdentity(ITemplate template)
        {
            var index = new Dictionary<string, ITreatmentIdentity>();
            foreach (var treatmentIdentity in template.TreatmentIdentities)
            {
                index.Add(treatmentIdentity.ShortDescription, treatmentIdentity);
            }

            return index;
        }

        /// <summary>
        /// Totals treatment cost by treatment name across all assets in one year. For example, two
        /// treatments named "Overlay" costing 100 and 250 give "Overlay" → 350.
        /// </summary>
        public static Dictionary<string, double> CreateIndex_TreatmentName_YearTreatmentCost(IAnalysisYear year)
        {
            var index = new Dictionary<string, double>();
            foreach (var treatment in year.Treatments)
            {
                var name = treatment.TreatmentName;
                if (!index.ContainsKey(name))
                {
                    // The total starts at 0 so the += below has a value to add to the first time a
                    // name appears.
                    index.Add(name, 0);
                }

                index[name] += treatment.Cost;
            }

            return index;
        }

        /// <summary>
        /// Groups one year's conditions by service name. When isIncludeNa is false, a condition
        /// whose Value is exactly -1 is left out. For example, values 3 and -1 under one service
        /// keep only the 3. A service whose conditions are all excluded gets no key.
        /// </summary>
        public static Dictionary<string, List<IAnalysisAssetService>> CreateIndex_ServiceName_YearService(IAnalysisYear year, bool isIncludeNa)
        {
            var dict = new Dictionary<string, List<IAnalysisAssetService>>();
            foreach (var condition in year.Conditions)
            {
                if (isIncludeNa || condition.Value != -1)
                {
                    var name = condition.ServiceName;
                    if (!dict.ContainsKey(name))
                    {
                        dict.Add(name, new List<IAnalysisAssetService>());
                    }

                    dict[name].Add(condition);
                }
            }

            return dict;
        }

        /// <summary>
        /// Groups each year's types into lists by asset id, the same way the condition and
        /// treatment indexes do.
        /// </summary>
        public static Dictionary<int, Dictionary<string, List<IAnalysisAssetType>>> CreateIndex_AssetId_YearType(IEnumerable<IAnalysisYear> years)
        {
            var index = new Dictionary<int, Dictionary<string, List<IAnalysisAssetType>>>();
            foreach (var year in years)
            {
                var dict = new Dictionary<string, List<IAnalysisAssetType>>();
                foreach (var type in year.Types)
                {
                    var assetId = type.UniqueAssetId;
                    if (!dict.ContainsKey(assetId))
                    {
                        dict.Add(assetId, new List<IAnalysisAssetType>());
                    }

                    dict[assetId].Add(type);
                }


                index.Add((int)year.Year, dict);
            }

            return index;
        }

        /// <summary>
        /// Merges each year's maintenance cost from Metas and user cost from Userc into one Cost
        /// per asset. An asset found only in Metas keeps User at 0, and one found only in Userc
        /// keeps Maintenance at 0.
        /// </summary>
        public static YearlyAssetCostMap CreateIndex_AssetId_Cost(IEnumerable<IAnalysisYear> years)
        {
            var index = new YearlyAssetCostMap();
            
            foreach (var year in years)
            {
                var dict = new Dictionary<string, Cost>();
                foreach (var meta in year.Metas)
                {
                    var assetId = meta.UniqueAssetId;
                    if (!dict.ContainsKey(assetId))
                    {
                        dict.Add(assetId, new Cost());
                    }

                    // This is an assignment, not a sum, so if an asset id repeats in Metas the
                    // last maintenance cost wins. The same holds for user cost below.
                    dict[assetId].Maintenance = meta.MaintenanceCost;
                }
                
                foreach (var user in year.Userc)
                {
                    var assetId = user.UniqueAssetId;
                    if (!dict.ContainsKey(assetId))
                    {
                        dict.Add(assetId, new Cost());
                    }

                    dict[assetId].User = user.UserCost;
                }

                index.Add((int)year.Year, dict);
            }


            return index;
        }

        /// <summary>
        /// Copies NetworkMeasure for each key in the data map. The ContainsKey guard keeps the
        /// first value seen for a key. An entry whose Value is null throws when NetworkMeasure is
        /// read.
        /// </summary>
        public static Dictionary<string, double> CreateIndex_AssetId_NetworkMeasure(LorlenoDataMap data)
        {
            var index = new Dictionary<string, double>();
            foreach (var assetEntity in data)
            {
                if (!index.ContainsKey(assetEntity.Key))
                {
                    index.Add(assetEntity.Key, assetEntity.Value.NetworkMeasure);
                }
            }

            return index;
        }

        /// <summary>
        /// Builds one OSIInfo per component, keyed by Oid. A repeated Oid makes Add throw.
        /// </summary>
        public static Dictionary<Guid, OSIInfo> CreateIndex_Osi_Info(IEnumerable<IOciComponent> siComponents)
        {
            var dict = new Dictionary<Guid, OSIInfo>();
            foreach (var osiComponent in siComponents)
            {
                dict.Add(osiComponent.Oid, new OSIInfo(osiComponent));
            }

            return dict;
        }
    }

    /// <summary>
    /// Maps int year to asset id to Cost. It is the type CreateIndex_AssetId_Cost returns.
    /// </summary>
    public class YearlyAssetCostMap : Dictionary<int, Dictionary<string, Cost>>
    {
    }

    /// <summary>
    /// Holds the two public fields, which default to 0 when a source list has no entry for the
    /// asset.
    /// </summary>
    public class Cost
    {
        public double Maintenance;
        public double User;
    }

    /// <summary>
    /// Takes a copy of a component's service weights, method and short description when it is
    /// constructed.
    /// </summary>
    public class OSIInfo
    {
        public OSIInfo(IOciComponent osiComponent)
        {
            // Maps each service record's identity Oid to its weight. ToDictionary throws if two
            // records share an identity Oid.
            OsiRecords = osiComponent.OciServiceRecords.ToDictionary(r => r.Identity.Oid, r => r.Weight);
            SiMethod = osiComponent.SiMethod;
            Name = osiComponent.ShortDescription;
        }

        /// <summary>
        /// The private setter fixes which dictionary is held, but the dictionary's contents can
        /// still be changed by callers.
        /// </summary>
        public Dictionary<Guid, int> OsiRecords { get; private set; }
        public ServiceIndexMethod SiMethod { get; private set; }
        public string Name { get; private set; }
    }
}
