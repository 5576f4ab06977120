/*
 * Builds the data behind a risk bubble chart: for each analysis year, one point for every pairing
 * of consequence-of-failure (CoF) value and likelihood-of-failure (LoF) bucket. Each point carries
 * the count, network-measure sum and asset-value sum of the assets in that cell, plus a risk
 * rating from RiskHelper. Assets are first grouped by CoF, which also fixes the list of asset ids.
 * Each year then sorts those ids into LoF buckets from their service condition scores. The two
 * maps are crossed in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    [Serializable]
    public class RiskBubbleChartDs
    {
        public Dictionary<string, int> RiskRatingDs { get; private set; }

        public BindingList<YearRecord> YearRecords { get; private set; }

        /// <summary>
        /// When riskHelper is invalid, both collections stay empty. Otherwise RiskRatingDs maps
        /// each rating label to its key, with "N/A" mapped to -1. A label repeated, or equal to
        /// "N/A", makes Dictionary.Add throw.
        /// </summary>
        public RiskBubbleChartDs(ISimulation sim, IAnalysisResult result, RiskHelper riskHelper)
        {
            RiskRatingDs = new Dictionary<string, int>();
            YearRecords = new BindingList<YearRecord>();

            if (!riskHelper.IsValid) return;
            RiskRatingDs.Add("N/A", -1);
            foreach (var keyValue in riskHelper.RiskRatings) RiskRatingDs.Add(keyValue.Value.RatingLabel, keyValue.Key);

            var resultYears = result.Years.ToList();
            // The FirstYear entry goes in front of the result years, so the starting year gets its
            // own record ahead of the analysed years.
            resultYears.Insert(0, new FirstYear(result, sim, sim.Data, null));

            var assetIdList = new List<string>();
            var lorlenoData = new LorlenoData(sim.GetLorlenoData());
            // This call must run before the LoF map is built, because it fills assetIdList as a
            // side effect. Only assets that have a CoF value are bucketed later.
            var assetbyCofMap = createAssetByCofMap(lorlenoData, assetIdList);
            foreach (var year_AssetbyLoFIndexMap in createYear_AssetbyLoFIndexMap(resultYears, sim, assetIdList, riskHelper))
            {
                var year = new YearRecord(year_AssetbyLoFIndexMap.Key);
                var dic = new SortedDictionary<int, List<PointRecord>>();
                // Each year yields 7 LoF buckets times the number of CoF groups; with 3 CoF values
                // that is 21 points. Points whose cell has no assets are kept with Count 0.
                foreach (var lofIndex_lofGravity in year_AssetbyLoFIndexMap.Value)
                {
                    var lof = riskHelper.LoFScale(lofIndex_lofGravity.Key);
                    foreach (var cof_asset in assetbyCofMap)
                    {
                        var p = new PointRecord(cof_asset.Key, lof);
                        foreach (var asId in lofIndex_lofGravity.Value)
                        {
                            // An asset adds to the point only if it sits in both this LoF bucket
                            // and this CoF group.
                            if (!cof_asset.Value.ContainsKey(asId)) continue;
                            p.Count++;
                            p.AssetValueSum += cof_asset.Value[asId].AssetVal;
                            p.NmSum += cof_asset.Value[asId].NM;
                        }

                        var riskHR = -1;
                        
                        // The rating is looked up by the raw bucket index, not the scaled LoF
                        // stored on the point.
                        var riskRating = riskHelper.RiskRating(cof_asset.Key, lofIndex_lofGravity.Key, out riskHR);
                        p.RiskHr = riskHR;
                        p.RiskRating = riskRating;
                        // The SortedDictionary groups the year's points by riskHR, so PointRecords
                        // comes out in ascending riskHR order.
                        if (!dic.ContainsKey(riskHR))
                        {
                            dic.Add(riskHR, new List<PointRecord> { });
                        }
                        dic[riskHR].Add(p);
                    }
                }
                foreach (var pStore in dic)
                {
                    year.AddRange(pStore.Value);
                }
                YearRecords.Add(year);
            }
        }

        /// <summary>
        /// Returns year → (bucket 0..6 → asset ids). The year values must be distinct, or Add at
        /// the end of the loop throws.
        /// </summary>
        private Dictionary<int, Dictionary<int, List<string>>> createYear_AssetbyLoFIndexMap(IEnumerable<IAnalysisYear> resultYears, ISimulation sim, IEnumerable<string> assetIdList, RiskHelper riskHelper)
        {
            var year_assetbyLoFIndexMap = new Dictionary<int, Dictionary<int, List<string>>>();
            var osiInfo = new OSIInfo(riskHelper.LoFIndex);
            var AssetWithAssetServicesIndexedByYearCondition = IndexHelper.CreateIndex_AssetId_YearCondition(resultYears);
            var mapService = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(sim.Template);

            foreach (var agvPool in resultYears)
            {
                var ageGroup = new Dictionary<int, List<string>>();
                for (int i = 0; i <= 6; i++) ageGroup.Add(i, new List<string>());

                foreach (var assetid in assetIdList)
                {

                    var servicesCurrentYear = new List<KeyValuePair<IServiceIdentity, int>>();
                    if (AssetWithAssetServicesIndexedByYearCondition.ContainsKey((int)agvPool.Year) && AssetWithAssetServicesIndexedByYearCondition[(int)agvPool.Year].ContainsKey(assetid))
                    {
                        // Pairs each condition recorded for the asset that year with its template
                        // service identity and the condition value. A service name missing from
                        // the template throws KeyNotFoundException. With no recorded conditions,
                        // the formula gets an empty list.
                        servicesCurrentYear.AddRange(AssetWithAssetServicesIndexedByYearCondition[(int)agvPool.Year][assetid].Select(condition =>
                        {
                            return new
                            {
                                condition,
                                serviceIdentity = mapService[condition.ServiceName]
                            };
                        }).Select(a =>
                        {
                            return new { a, serviceScore = a.condition.Value };
                        }).Select(a => new KeyValuePair<IServiceIdentity, int>(a.a.serviceIdentity, a.serviceScore)));
                    }
                    var originOSI = SIFormula.Calculate(servicesCurrentYear, osiInfo.OsiRecords, osiInfo.SiMethod);
                    var oilIndex = OciTransformHelper.TransformOci(originOSI);
                    // An index of -1 leaves the asset out of every bucket that year. Any value
                    // other than -1 or 0..6 would throw when indexing ageGroup.
                    if (oilIndex != -1)
                    {
                        ageGroup[oilIndex].Add(assetid);
                    }
                }
                year_assetbyLoFIndexMap.Add((int)agvPool.Year, ageGroup);
            }
            return year_assetbyLoFIndexMap;
        }
        
        /// <summary>
        /// Groups assets by CoF value and skips those without one. The same UniqueAssetId added
        /// twice under one CoF throws.
        /// </summary>
        private Dictionary<int, Dictionary<string, AssetRecord>> createAssetByCofMap(LorlenoData lorlenoData, List<string> assetIdList)
        {
            var assetByCofMap = new Dictionary<int, Dictionary<string, AssetRecord>>();
            foreach (var asset in lorlenoData)
            {
                if (!asset.CoF.HasValue) continue;
                var cofKey = asset.CoF.Value;
                if (!assetByCofMap.ContainsKey(cofKey)) assetByCofMap.Add(cofKey, new Dictionary<string, AssetRecord>());
                assetByCofMap[cofKey].Add(asset.UniqueAssetId, new AssetRecord(asset.UniqueAssetId, asset.NetworkMeasure, asset.AssetValue));
                assetIdList.Add(asset.UniqueAssetId);
            }
            return assetByCofMap;
        }

        /// <summary>
        /// Holds one chart year and its points, in the order the constructor adds them.
        /// </summary>
        [Serializable]
        public class YearRecord
        {
            public YearRecord(int year)
            {
                Year = year;
                PointRecords = new List<PointRecord>();
            }

            public int Year { get; private set; }

            public List<PointRecord> PointRecords { get; private set; }

            public void AddRange(List<PointRecord> pointrecords)
            {
                PointRecords.AddRange(pointrecords);
            }
        }
        /// <summary>
        /// One bubble, with the sums and count of the assets in one CoF/LoF cell. RiskHr is the
        /// grouping key used when ordering points.
        /// </summary>
        [Serializable]
        public class PointRecord
        {
            public PointRecord(int cof, int lof)
            {
                CoF = cof;
                LoF = lof;
            }

            public string RiskRating { get; set; }

            public int RiskHr { get; set; }

            public int CoF { get; private set; }

            public int LoF { get; private set; }

            public double NmSum { get; set; }

            public double AssetValueSum { get; set; }

            public int Count { get; set; }
        }

        /// <summary>
        /// Holds the per-asset values summed into a PointRecord.
        /// </summary>
        public class AssetRecord
        {
            public AssetRecord(string id, double nm, double assetValue)
            {
                Uid = id;
                NM = nm;
                AssetVal = assetValue;
            }

            public string Uid { get; private set; }

            public double NM { get; private set; }

            public double AssetVal { get; private set; }
        }
    }
}
