/*
 * Builds per-asset, per-year analysis results and turns them into compact Esri feature contracts
 * for publishing. ToResultsPerAsset walks the assets in parallel and gathers each asset's
 * conditions, treatment and type filters for every analysis year into a concurrent lookup. It
 * reports progress as it goes and stops early on cancellation. GetCompactFeatures then reads one
 * asset's entry from that lookup and merges runs of consecutive years with matching results. It
 * emits one feature per run, with attributes built by DataToDictionary. ResultObject,
 * ResultPerYearObject and ResultPerAssetObject are the containers passed between these steps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Algorithm;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    public class DataTransformer
    {
        /// <summary>
        /// Resets the tracker to zero and sets its approximate total to the asset count. Each
        /// worker then builds one asset's per-year map. Cancellation is checked before every year.
        /// An asset that is interrupted is neither stored nor counted, so a lookup returned after
        /// cancellation holds only the assets finished before it.
        /// </summary>
        public static ResultPerAssetObject ToResultsPerAsset(LorlenoData lorlenoData, IEnumerable<IAnalysisYear> years,
            ParallelOptions options, PublishEsriTracker progressTracker)
        {
            var lookUp = new ResultPerAssetObject();
            progressTracker.SetCurrentUpdate(0);
            progressTracker.SetAproxTotal(lorlenoData.Count);
            Parallel.ForEach(lorlenoData, options, asset =>
            {
                var uniqueAssetId = asset.UniqueAssetId;
                var resultPerYearByAsset = new ResultPerYearObject();
                foreach (var analysisYear in years)
                {
                    if (progressTracker.Cancel)
                    {
                        break;
                    }
                    if (options.CancellationToken.IsCancellationRequested)
                    {
                        break;
                    }

                    var services = analysisYear.Conditions.Where(c => c.UniqueAssetId == uniqueAssetId).ToArray();
                    var treatment = analysisYear.Treatments.FirstOrDefault(c => c.UniqueAssetId == uniqueAssetId);
                    var filters = analysisYear.Types.Where(c => c.UniqueAssetId == uniqueAssetId).ToArray();
                    // The year becomes the key. A year that appears twice in years makes
                    // Dictionary.Add throw ArgumentException.
                    resultPerYearByAsset.Add((int)analysisYear.Year, new ResultObject(services, treatment, filters));
                }
                if (progressTracker.Cancel || options.CancellationToken.IsCancellationRequested)
                {
                    return;
                }
                // If two assets share a UniqueAssetId, the update delegate stores the newer map,
                // so whichever worker finishes last wins.
                lookUp.AddOrUpdate(asset.UniqueAssetId, resultPerYearByAsset, (k, v) => lookUp[k] = v);
                progressTracker.AddPreparePasses(1);
            });

            return lookUp;
        }

        /// <summary>
        /// Throws KeyNotFoundException if the asset has no entry in assetResults, for example
        /// because preparation was cancelled. Keys are year offsets. With offsets 0,1,3 and
        /// identical results the groups are {0,1} and {3}, because 3 does not follow 1.
        /// </summary>
        public static List<FeatureContract> GetCompactFeatures(
            IAssetEntity asset,
            ResultPerAssetObject assetResults,
            Dictionary<string, GeometryContract> assetGeometryMap,
            IEnumerable<IMapping> extraMappings,
            IEnumerable<IServiceIdentity> services,
            int startYear,
            IEnumerable<OSIInfo> osiInfoList)
        {
            var contract = new AddDataContract();

            var uniqueAssetId = asset.UniqueAssetId;
            var resultPerYearByAsset = assetResults[uniqueAssetId];
            // Merging needs the per-year entries to be enumerated in ascending year order, which
            // follows the order of years given to ToResultsPerAsset.
            var compactYears = GroupYearByValue(resultPerYearByAsset, i => i.Key,
                    (prev, next) =>
                        next.Key - prev.Key == 1 &&
                        CompareConditions(prev.Value.Services, next.Value.Services) &&
                        CompareConditions(prev.Value.Filters, next.Value.Filters) &&
                        CompareTreatments(prev.Value.Treatment, next.Value.Treatment))
                .ToList();
            foreach (var compactYearList in compactYears)
            {
                var firstYear = compactYearList.First();
                // Years in one group compared equal, so the first year's treatment, services and
                // filters stand for the whole group.
                var attributes = DataToDictionary(asset, extraMappings, services, resultPerYearByAsset[firstYear].Treatment, assetResults[uniqueAssetId][firstYear].Services, resultPerYearByAsset[firstYear].Filters, compactYearList, startYear, osiInfoList);
                var compactFeature = new FeatureContract
                {
                    attributes = attributes,
                    geometry = assetGeometryMap.ContainsKey(uniqueAssetId) ? assetGeometryMap[uniqueAssetId] : null
                };
                contract.Add(compactFeature);
            }
            return contract;
        }

        /// <summary>
        /// Every attribute goes in through Add, so two sources giving the same field name throw
        /// ArgumentException. One example is a condition and a non-OSI index that share a name.
        /// </summary>
        private static Dictionary<string, object> DataToDictionary(IAssetEntity asset,
            IEnumerable<IMapping> extraMappings, IEnumerable<IServiceIdentity> services, IAnalysisAssetTreatment treament, IEnumerable<IAnalysisAssetService> conditions, IEnumerable<IAnalysisAssetType> filters, IEnumerable<int> years, int startYear, IEnumerable<OSIInfo> osiInfoList)
        {
            var attributes = new Dictionary<string, object>
            {
                { EsriCommonHelper.StandardFields[CoreFieldEnum.AssetKey].name,  asset.UniqueAssetId },
                { EsriCommonHelper.StandardFields[CoreFieldEnum.NetworkMeasure].name, asset.NetworkMeasure }
            };
            if (!string.IsNullOrEmpty(asset.AssetName))
            {
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.AssetName].name, asset.AssetName);
            }
            if (!string.IsNullOrEmpty(asset.AssetId))
            {
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.DefaultGsealm].name, asset.AssetId);
            }
            if (!string.IsNullOrEmpty(asset.UnitCostVariation))
            {
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.UnitCostVariation].name, asset.UnitCostVariation);
            }
            if (!string.IsNullOrEmpty(asset.LifeCycleVariation))
            {
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.LifeCycleVariation].name, asset.LifeCycleVariation);
            }
            // With no treatment, the feature gets an empty renewal type and a cost of 0.
            attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.RenewalType].name, treament?.TreatmentName ?? "");
            attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.RenewalCost].name, treament?.Cost ?? 0.0);

            var serList = new List<KeyValuePair<IServiceIdentity, int>>();
            if (conditions != null)
            {
                foreach (var condition in conditions)
                {
                    // Conditions are matched to services by ShortDescription. An unmatched
                    // condition is still written as its own attribute below, but it is left out of
                    // serList and so out of every index calculation.
                    var foundService = services.FirstOrDefault(s => s.ShortDescription == condition.ServiceName);
                    if (foundService != null)  // A condition may not be in the service list in the AssetPredictor. For this situation, just ignore it.
                    {
                        serList.Add(new KeyValuePair<IServiceIdentity, int>(foundService, condition.Value));
                    }
                    attributes.Add(EsriCommonHelper.ConstructIntegerServiceCriteriaField(condition.ServiceName).name, condition.Value);
                }
            }

            foreach (var osiInfo in osiInfoList)
            {
                // Only an entry named exactly "OSI" (case-sensitive) fills the standard Rating
                // field. Every other entry gets an integer field named after itself. Both compute
                // a score from serList with the entry's records and method, then pass it through
                // TransformOci.
                if (osiInfo.Name.Equals("OSI"))
                {
                    attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.Rating].name, OciTransformHelper.TransformOci(SIFormula.Calculate(serList, osiInfo.OsiRecords, osiInfo.SiMethod)));
                }
                else
                {
                    attributes.Add(EsriCommonHelper.ConstructIntegerServiceCriteriaField(osiInfo.Name).name, OciTransformHelper.TransformOci(SIFormula.Calculate(serList, osiInfo.OsiRecords, osiInfo.SiMethod)));
                }
            }

            if (filters != null)
            {
                foreach (var filter in filters)
                {
                    attributes.Add(EsriCommonHelper.ConstructStringPredictorAttributeField(filter.ServiceName).name, filter.Value.ToString());
                }
            }

            if (years != null)
            {
                // Compact Years
                // 2015,2016,2017
                var yearMap = years.Aggregate("", (current, y) => current + y + ",");
                yearMap = yearMap.TrimEnd(',');
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.AgeingOffset].name, yearMap);
                // Bind it with year to search
                yearMap = years.Aggregate("", (current, y) => current + (startYear + y) + ",");
                yearMap = yearMap.TrimEnd(',');
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.Year].name, yearMap);
                // Start date
                var startDate = EsriCommonHelper.ConvertDateTimeToUnixEpoch(new DateTime(startYear + years.First(), 1, 1));
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.StartDate].name, startDate);
                // End date
                var endDate = EsriCommonHelper.ConvertDateTimeToUnixEpoch(new DateTime(startYear + years.Last(), 12, 31));
                attributes.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.EndDate].name, endDate);
            }

            foreach (var mapping in extraMappings)
            {
                // The asset's value for the mapped column is stored under a string field derived
                // from the mapping's display name.
                var columnValue = asset[mapping.LorlenoColumnName];
                attributes.Add(EsriCommonHelper.ConstructStringPredictorAttributeField(EsriInfoContractHelper.GetEsriMappingName(mapping.DisplayName)).name, columnValue);
            }

            return attributes;
        }

        /// <summary>
        /// Two missing treatments count as equal, and exactly one missing counts as different.
        /// Otherwise names must match and costs must differ by at most 0.001. For example, 100.0
        /// and 100.0005 match, while 100.0 and 100.002 do not.
        /// </summary>
        private static bool CompareTreatments(IAnalysisAssetTreatment prevTreatment,
            IAnalysisAssetTreatment nextTreatment)
        {
            if (prevTreatment == null && nextTreatment == null)
            {
                return true;
            }
            if (prevTreatment == null)
            {
                return false;
            }
            if (nextTreatment == null)
            {
                return false;
            }
            if (prevTreatment.TreatmentName != nextTreatment.TreatmentName)
            {
                return false;
            }
            if (Math.Abs(prevTreatment.Cost - nextTreatment.Cost) > 0.001)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares by position: same length, then equal Value and BeforeValue at each index.
        /// Service names are not compared, so the result depends on both years listing entries in
        /// the same order.
        /// </summary>
        private static bool CompareConditions(IAnalysisServiceBase[] prevCondition, IAnalysisServiceBase[] nextCondition)
        {
            if (prevCondition.Length != nextCondition.Length)
            {
                return false;
            }
            for (var i = 0; i < prevCondition.Length; i++)
            {
                if (prevCondition[i].Value != nextCondition[i].Value)
                {
                    return false;
                }
                if (prevCondition[i].BeforeValue != nextCondition[i].BeforeValue)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A lazy iterator that starts a group with the first entry. Whenever condition fails
        /// between the previous and current entry, it yields the group and opens a new one. The
        /// last group is always yielded. An empty sequence makes First throw
        /// InvalidOperationException once enumeration starts. Trace for keys 0,1,3 with equal
        /// results: [0], then [0,1], then 3 fails the gap test, so [0,1] is yielded, then [3] is
        /// yielded at the end.
        /// </summary>
        private static IEnumerable<IEnumerable<int>> GroupYearByValue(ResultPerYearObject yearSequence, Func<KeyValuePair<int, ResultObject>, int> getYearValue, Func<KeyValuePair<int, ResultObject>, KeyValuePair<int, ResultObject>, bool> condition)
        {
            var prev = yearSequence.First();
            var temp = new List<int> { getYearValue(prev) };
            foreach (var yearValue in yearSequence.Skip(1))
            {
                if (!condition(prev, yearValue))
                {
                    yield return temp;
                    temp = new List<int>();
                }

                temp.Add(getYearValue(yearValue));
                prev = yearValue;
            }

            yield return temp;
        }
    }

    /// <summary>
    /// One asset's services, treatment and filters for one year. The properties are only set here.
    /// </summary>
    public class ResultObject
    {
        public ResultObject(IAnalysisAssetService[] services, IAnalysisAssetTreatment treatment,
            IAnalysisAssetType[] filters)
        {
            // Input Services
            Services = services;
            // Treatment
            Treatment = treatment;
            // Filters
            Filters = filters;
        }

        public IAnalysisAssetService[] Services { get; private set; }

        public IAnalysisAssetTreatment Treatment { get; private set; }

        public IAnalysisAssetType[] Filters { get; private set; }
    }

    /// <summary>
    /// Maps a year to that year's ResultObject for a single asset.
    /// </summary>
    public class ResultPerYearObject : Dictionary<int, ResultObject> { }

    /// <summary>
    /// Maps a UniqueAssetId to its per-year results. It is concurrent because ToResultsPerAsset
    /// fills it from parallel workers.
    /// </summary>
    public class ResultPerAssetObject : ConcurrentDictionary<string, ResultPerYearObject> { }
}
