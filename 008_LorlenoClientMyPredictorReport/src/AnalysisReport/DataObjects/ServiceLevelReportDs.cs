/*
 * Builds service-level report rows for one simulation result by reusing
 * ServiceLevelComparisonReportDs over a single group and reshaping its items. Comparison items are
 * indexed by year, OID and condition value. For every service identity and OCI component, and for
 * year 0 plus each result year, the constructor copies eight items (values -1, 0 to 5 and 6) into
 * a Record. It then stores score-weighted averages of network measure and count for that record
 * and year. When CreateYearlyAvgIndex has data for the record's name in that year, network
 * reference averages are attached as well. Progress is split between the comparison build (0–80)
 * and the per-record loop (81–100).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    [Serializable]
    public class ServiceLevelReportDs : BaseReportDs
    {
        /// <summary>
        /// Composite lookup key into the comparison items. As a struct it compares by field values
        /// by default, so keys built separately with the same year, OID and condition value find
        /// the same entry.
        /// </summary>
        public struct KeyRecord
        {
            public int Year;
            public string Oid;
            public int ConditionValue;

            public KeyRecord(int year, string oid, int value)
            {
                Year = year;
                Oid = oid;
                ConditionValue = value;
            }
        }

        /// <summary>
        /// Filled in order: service identities first, then OCI components, with Index counting up
        /// from 1 across both lists.
        /// </summary>
        private readonly IList<Record> _records;

        public IEnumerable<Record> Records { get { return _records; } }

        public ServiceProfileInfo ServiceProfileInfo { get; set; }

        public ServiceLevelReportDs(ISimulation sim, IAnalysisResult result) :
            this(null, sim, result)
        {
        }

        /// <summary>
        /// The tracker may be null; pass ranges are set only when it is a ReportTracker, while
        /// increasePasses handles any non-null tracker.
        /// </summary>
        public ServiceLevelReportDs(IProgressTracker tracker, ISimulation sim, IAnalysisResult result) :
            base(sim, result)
        {
            if (tracker is ReportTracker)
                ((ReportTracker)tracker).SetPassRange(0, 80);

            var group = new GroupRecord(sim, result);
            var report = new ServiceLevelComparisonReportDs(tracker, new List<IGroupRecord> { group });

            // ToDictionary throws on a duplicate key, so the comparison report must yield at most
            // one item per year, OID and condition value.
            var dictionary = report.Records
                .SelectMany(o => o.Items)
                .ToDictionary(o => new KeyRecord(o.Parent.Year, o.Parent.Oid, o.ConditionValue)
                              , o => o);


            if (tracker is ReportTracker)
                ((ReportTracker)tracker).SetPassRange(81, 100);

            ServiceProfileInfo = new ServiceProfileInfo(sim.Model.ServiceSettings);
            _records = new List<Record>();

            // One generator serves both loops below, so names from service identities and OCI
            // components are all made unique through the same instance.
            var nameGenerator = new UniqueNameGenerator();
            int index = 1;
            foreach (var item in sim.Template.ServiceIdentities)
            {
                var record = new Record(index, nameGenerator.GetUniqueName(item.ShortDescription), item.Oid.ToString(), item.Labels);
                _records.Add(record);
                index++;
            }

            foreach (var record in sim.Template.OciComponents)
            {
                // OCI component names pass through Constants.SiDisplayName before being made
                // unique, unlike the service identity names above.
                var record2 = new Record(index, nameGenerator.GetUniqueName(Constants.SiDisplayName(record.ShortDescription)), record.Oid.ToString(), record.Labels);
                _records.Add(record2);
                index++;
            }

            // Year 0 is put at the front of the result years. For example, result years 1 and 2
            // become [0, 1, 2], so each record gets three passes.
            var years = result.Years.Select(o => o.Year).ToList();
            years.Insert(0, 0);

            // One pass per record and year; 10 records over 3 years gives totalPasses = 30, and
            // passCount runs from 1 to 30.
            var passCount = 1;
            var totalPasses = _records.Count * years.Count;

            // Maps each unique asset ID to its network measure; createConditionAvgIndex uses these
            // values as weights.
            var assetNm = IndexHelper.CreateIndex_AssetId_NetworkMeasure(new LorlenoDataMap(sim.GetLorlenoData()));
            // year0 is handed to CreateYearlyAvgIndex so that its year gets an entry next to the
            // result years.
            var year0 = new FirstYear(result, sim, sim.Data, null);
            var networkAnalysisConstBox = CreateYearlyAvgIndex(assetNm, result.Years, year0);

            foreach (var record in _records)
            {
                foreach (short year in years)
                {
                    // Progress is reported and cancellation is checked before each record-year is
                    // processed.
                    increasePasses(tracker, ref passCount, totalPasses);

                    var items = new List<RecordItem>();

                    // Condition value -1 is looked up first, then 0 to 5, then 6, so every record
                    // gets eight items per year in that order. Each lookup throws
                    // KeyNotFoundException if the comparison report lacks that key.
                    var bestItem = dictionary[new KeyRecord(year, record.Oid, -1)];
                    var bestSub = createRecordItem(bestItem);
                    record.AddItem(bestSub);
                    items.Add(bestSub);

                    for (int i = 0; i <= 5; i++)
                    {
                        var item = dictionary[new KeyRecord(year, record.Oid, i)];
                        var sub = createRecordItem(item);
                        record.AddItem(sub);
                        items.Add(sub);
                    }

                    var srvItem = dictionary[new KeyRecord(year, record.Oid, 6)];
                    var srvSub = createRecordItem(srvItem);
                    record.AddItem(srvSub);
                    items.Add(srvSub);

                    // Each item becomes a pair of its condition value and its measure, which
                    // UtilFormula.CalculateAverageValueByScore combines into one score-weighted
                    // value.
                    var avWorstAvIndex = items.Select(o =>
                                                      new KeyValuePair<int, double>(o.ConditionValue, (double)o.NetworkMeasure));

                    var avCountIndex = items.Select(o => new KeyValuePair<int, double>(o.ConditionValue, (double)o.Count));

                    var networkMeasure = UtilFormula.CalculateAverageValueByScore(avWorstAvIndex);
                    var countMeasure = UtilFormula.CalculateAverageValueByScore(avCountIndex);

                    // Only the record name is checked here. Indexing by year requires the index to
                    // contain that year.
                    if (networkAnalysisConstBox[year].ContainsKey(record.ConditionName))
                    {
                        // Sp holds aggregates of the conditions' Sp values and Ns holds aggregates
                        // of their Dm values, both averaged by count and by network weight.
                        var year0Item = networkAnalysisConstBox[year][record.ConditionName].Sp;
                        var yearYItem = networkAnalysisConstBox[year][record.ConditionName].Ns;

                        record.AverageScoreRecordItem_Count.Add(new AverageScoreRecordItem(year, record.ConditionName, countMeasure, year0Item.AverageByCount(), yearYItem.AverageByCount()));
                        record.AverageScoreRecordItem_NetworkMeasure.Add(new AverageScoreRecordItem(year, record.ConditionName, networkMeasure, year0Item.AverageByNw(), yearYItem.AverageByNw()));
                    }
                    else
                    {
                        // Without index data, Sp and Ns keep their default of -1 (NA).
                        record.AverageScoreRecordItem_Count.Add(new AverageScoreRecordItem(year, record.ConditionName, countMeasure));
                        record.AverageScoreRecordItem_NetworkMeasure.Add(new AverageScoreRecordItem(year, record.ConditionName, networkMeasure));                        
                    }
                }
            }

        }

        /// <summary>
        /// The counter is passed by ref, so it advances even when no tracker is given.
        /// FinalizeCancellation runs after each update, giving the loop one cancellation point per
        /// pass.
        /// </summary>
        private void increasePasses(IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0);
                tracker.FinalizeCancellation();
            }
            ++currentPasses;
        }

        /// <summary>
        /// Copies the comparison item field by field; the year comes from the source item's parent,
        /// not from the item itself.
        /// </summary>
        private RecordItem createRecordItem(ServiceLevelComparisonReportDs.RecordItem source)
        {
            return new RecordItem
            {
                Year = source.Parent.Year,
                ConditionValue = source.ConditionValue,
                ConditionValueCaption = source.ConditionValueCaption,
                Count = source.Count,
                CountPer = source.CountPer,
                NetworkMeasure = source.NetworkMeasure,
                NetworkMeasurePer = source.NetworkMeasurePer
            };
        }

        /// <summary>
        /// One row per service identity or OCI component. Items grow by eight per year, and each
        /// average list grows by one entry per year.
        /// </summary>
        [Serializable]
        public class Record
        {
            private readonly IList<RecordItem> _items;

            public Record(int index, string serviceName, string oid, string[] labels)
            {
                Oid = oid;
                Index = index;
                ConditionName = serviceName;
                AverageScoreRecordItem_Count = new List<AverageScoreRecordItem>();
                AverageScoreRecordItem_NetworkMeasure = new List<AverageScoreRecordItem>();
                Labels = labels;
                _items = new List<RecordItem>();
            }

            public int Index { get; set; }

            public string Oid { get; set; }

            public string ConditionName { get; set; }

            public IList<AverageScoreRecordItem> AverageScoreRecordItem_Count { get; set; }

            public IList<AverageScoreRecordItem> AverageScoreRecordItem_NetworkMeasure { get; set; }

            public string[] Labels { get; set; }

            public IEnumerable<RecordItem> Items
            {
                get { return _items; }
            }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }
        }


        [Serializable]
        public class RecordItem
        {
            public RecordItem()
            { }

            public RecordItem(int year,
                              string conditionValueCaption,
                              int conditionValue)
            {
                Year = year;
                ConditionValueCaption = conditionValueCaption;
                ConditionValue = conditionValue;
            }


            public int Year { get; set; }

            /// <summary>
            /// Best/2/3/4/5/6/in Program/Asset Reached Final Condition
            /// </summary>
            public string ConditionValueCaption { get; set; }

            public int ConditionValue { get; set; }

            /// <summary>
            /// Network Measure
            /// </summary>
            public decimal NetworkMeasure { get; set; }

            /// <summary>
            /// No of assets
            /// </summary>
            public int Count { get; set; }

            /// <summary>
            /// (per 100)
            /// </summary>
            public double NetworkMeasurePer { get; set; }

            /// <summary>
            /// (per 100)
            /// </summary>
            public double CountPer { get; set; }
        }

        [Serializable]
        public class AverageScoreRecordItem
        {
            /// <summary>
            /// Default for Sp and Ns when no network reference exists.
            /// </summary>
            private const int NA = -1;

            public AverageScoreRecordItem(int year,
                              string conditionValueCaption,
                              double conditionValue, double sp = NA, double ns = NA)
            {
                Year = year;
                ConditionValueCaption = conditionValueCaption;
                ConditionValue = conditionValue;
                Sp = sp;
                Ns = ns;
            }


            public int Year { get; set; }

            /// <summary>
            /// Best/2/3/4/5/6/in Program/Asset Reached Final Condition
            /// </summary>
            public string ConditionValueCaption { get; set; }

            public double ConditionValue { get; set; }

            /// <summary>
            /// Reference to Sp value (WAVScore - Network)
            /// </summary>
            public double Sp { get; set; }

            /// <summary>
            /// Reference to Ns value (No. of asset - Network)
            /// </summary>
            public double Ns { get; set; }
        }

        /// <summary>
        /// Running totals for one service name. AverageByCount = ItemTotal / Count and AverageByNw
        /// = ItemNwTotal / NW. For example, values 2 and 4 with weights 10 and 30 give 6 / 2 = 3 by
        /// count and (20 + 120) / 40 = 3.5 by weight. The division is in double, so a zero Count or
        /// NW yields NaN or infinity rather than an exception.
        /// </summary>
        public class AverageItem
        {
            public double ItemTotal { get; set; }

            public double ItemNwTotal { get; set; }

            public double Count { get; set; }

            public double NW { get; set; }

            public double AverageByCount()
            {
                return ItemTotal / Count;
            }

            public double AverageByNw()
            {
                return ItemNwTotal / NW;
            }

            public AverageItem()
            {
            }
        }

        /// <summary>
        /// Pairs the Sp-based and Dm-based (Ns) aggregates for one service name.
        /// </summary>
        public class AverageRecords
        {
            public AverageRecords()
            {
                Sp = new AverageItem();
                Ns = new AverageItem();
            }

            public AverageItem Sp { get; set; }
            public AverageItem Ns { get; set; }
        }

        /// <summary>
        /// Keys the result by year: year0 first if given, then each result year. Dictionary.Add
        /// throws if year0's year equals a result year or a year repeats. With no result years,
        /// only the year0 entry (if any) is returned.
        /// </summary>
        public static Dictionary<int, Dictionary<string, AverageRecords>> CreateYearlyAvgIndex(Dictionary<string, double> assetNm, IEnumerable<IAnalysisYear> resultYears, IAnalysisYear year0)
        {
            var dic = new Dictionary<int, Dictionary<string, AverageRecords>>();

            if (year0 != null)
            {
                Dictionary<string, AverageRecords> fyAvCondDc = createConditionAvgIndex(year0, assetNm);
                dic.Add(year0.Year, fyAvCondDc);
            }

            if (resultYears == null || !resultYears.Any()) { return dic; }

            //
            // for each year: Key = year, Value = DIC(key = condition name, value = average index
            //
            foreach (IAnalysisYear analysisYear in resultYears)
            {
                Dictionary<string, AverageRecords> dicAvCond = createConditionAvgIndex(analysisYear, assetNm);
                dic.Add(analysisYear.Year, dicAvCond);
            }

            return dic;
        }

        /// <summary>
        /// Groups a year's conditions by ServiceName into AverageRecords. It returns an empty
        /// dictionary when the year is null or assetNm is null or empty.
        /// </summary>
        private static Dictionary<string, AverageRecords> createConditionAvgIndex(IAnalysisYear resultYear,
                                                                                              Dictionary<string, double> assetNm)
        {
            var dicCondAvg = new Dictionary<string, AverageRecords>();

            if (resultYear == null || assetNm == null || !assetNm.Any()) { return dicCondAvg; }

            foreach (var condition in resultYear.Conditions)
            {
                // Looked up for every condition, even one that both checks below skip. This throws
                // if the asset ID is missing from assetNm.
                double nw = assetNm[condition.UniqueAssetId];

                if (!dicCondAvg.ContainsKey(condition.ServiceName))
                {
                    dicCondAvg.Add(condition.ServiceName, new AverageRecords());
                }

                // The cast truncates toward zero, so any Sp in (-2, -1] is treated as the -1
                // "missing" marker and left out of the totals.
                if ((int)condition.Sp != -1)
                {
                    dicCondAvg[condition.ServiceName].Sp.ItemTotal += condition.Sp;
                    dicCondAvg[condition.ServiceName].Sp.Count += 1;
                    dicCondAvg[condition.ServiceName].Sp.NW += nw;
                    dicCondAvg[condition.ServiceName].Sp.ItemNwTotal += (condition.Sp * nw);
                }

                // Same rule for Dm, which feeds the Ns aggregates independently of Sp.
                if ((int)condition.Dm != -1)
                {
                    dicCondAvg[condition.ServiceName].Ns.ItemTotal += condition.Dm;
                    dicCondAvg[condition.ServiceName].Ns.Count += 1;
                    dicCondAvg[condition.ServiceName].Ns.NW += nw;
                    dicCondAvg[condition.ServiceName].Ns.ItemNwTotal += (condition.Dm * nw);
                }
            }

            return dicCondAvg;
        }
    }
}
