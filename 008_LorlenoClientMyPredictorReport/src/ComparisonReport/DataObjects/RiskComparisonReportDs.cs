/*
 * Builds, from a set of simulation results, yearly totals of assets grouped by risk rating, plus a
 * yearly total cost for each simulation. The constructor first creates shared rows: one for cost,
 * one for N/A and one per risk rating. It then walks the simulations and their years, scores each
 * asset, and adds the asset's network measure, value and risk score into the item for that
 * simulation, year and rating. Rating rows and threshold records both come from the first
 * simulation's template. After construction, GetRecordItemsForSelectedRatings merges chosen
 * ratings per simulation and year, and CalculateMaxScore fills the baseline maxima from such
 * items.
 */
namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.MyPredictor.Algorithm;
    using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
    using Lorleno.Client.MyPredictor.Component;
    using Lorleno.Client.MyPredictor.Data.Entity;
    using Lorleno.Client.MyPredictor.Report.Components;
    using Lorleno.Common;
    using Lorleno.Common.Component;
    using Lorleno.Common.Helper;
    using Lorleno.Common.ProgressTracker;
    [Serializable]
    public class RiskComparisonReportDs
    {
        public const string SIMULATION_NAME = "Simulation";
        public const string SIMULATION_ORDER = "SimOrder";
        public const string SIMULATION_CAPTION = "Simulation Name";
        public const string YEAR_NAME = "Year";
        public const string NM_NAME = "NetworkMeasure";
        public const string ASSET_QUANTITY_NAME = "Count";
        public const string ASSET_VALUE_NAME = "AssetValue";
        public const string RISK_SCORE_SUM = "RiskScoreSum";
        public const string RISK_SCORE_AVERAGE = "RiskScoreAverage";

        public const string BASELINE = "Minimum achievable";
        public const string THRESHOLD_MIN = "Lowest threshold";
        public const string THRESHOLD_MAX = "Highest threshold";
        public const string TARGET_LINE = "Risk Target";

        /// <summary>
        /// Threshold records are filled while the rating rows are built; MaxScore and MaxScoreSum
        /// stay zero until CalculateMaxScore runs.
        /// </summary>
        public BaselineRecord BaselineRecords;

        /// <summary>
        /// Holds the cost row first, then the N/A row, then one row per template rating in template
        /// order.
        /// </summary>
        private readonly IList<Record> _records;

        public IEnumerable<Record> Records
        {
            get
            {
                return _records;
            }
        }

        public DateTime CreateDate { get; private set; }

        /// <summary>
        /// Maps each rating label to its hierarchy value, with "N/A" mapped to -1; a repeated label
        /// makes Add throw.
        /// </summary>
        public Dictionary<string, int> RiskRatingDs { get; private set; }

        /// <summary>
        /// Simulation names in processing order, so a name's index equals the SimOrder stored in
        /// its items.
        /// </summary>
        public IList<string> SimulationNames { get; set; }

        public int MaxYear { get; private set; }

        public RiskComparisonReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonGroupRecords)
        {
            var groupRecords = comparisonGroupRecords.ToList();
            CreateDate = DateTime.Now;
            BaselineRecords = new BaselineRecord();

            RiskRatingDs = new Dictionary<string, int>();
            _records = new List<Record>();
            
            var uniqueNameGenerator = new UniqueNameGenerator();
            SimulationNames = new List<string>();
            // With no results the object stays empty: no cost row, no rating rows and no
            // thresholds.
            if (!groupRecords.Any())
            {
                return;
            }

            // Each simulation adds one pass for the inserted first year plus one per analysis
            // year, matching the calls to increasePasses; for example two simulations of five
            // years each give 2 + 10 = 12 passes.
            var currentPasses = 1;
            var maxPasses = groupRecords.Count();
            foreach (var record in groupRecords)
            {
                maxPasses += record.Result.Years.Count();
            }

            // A single cost row collects one item per simulation and year; its label is empty and
            // its hierarchy is zero.
            var trcRow = new Record(DataType.TreatmentCost, "", 0);
            _records.Add(trcRow);

            var firstSim = groupRecords.First().Root;

            // Rating rows are shared by all simulations, so every later simulation's ratings are
            // looked up by the hierarchy values of the first simulation's template.
            var riskHrRecordMap = createRiskHrRecordMap(firstSim.Template, firstSim.Data.RecordCount);

            foreach (var groupRecord in comparisonGroupRecords)
            {
                var sim = groupRecord.Root;
                var analysis = groupRecord.Result;
                var riskHelper = new RiskHelper(sim);

                // An invalid risk helper ends construction at once, keeping only what earlier
                // simulations already added.
                if (!riskHelper.IsValid)
                {
                    return;
                }

                var osiInfo = new OSIInfo(riskHelper.LoFIndex);

                var years = analysis.Years.ToList();
                var firstYear = new FirstYear(analysis, sim, sim.Data, null);
                // The starting state is placed ahead of the analysis years so it gets rating and
                // cost items like any other year.
                years.Insert(0, firstYear);

                var lorlenoData = new LorlenoDataMap(sim.GetLorlenoData());

                var yearServiceMap = IndexHelper.CreateIndex_AssetId_YearCondition(years);

                var mapService = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(sim.Template);

                // The generated name labels every item of this simulation and is what
                // GetRecordItemsForSelectedRatings later groups by.
                var simName = uniqueNameGenerator.GetUniqueName(sim.ShortDescription);

                var riskHrSimOrder = groupRecords.IndexOf(groupRecord);

                SimulationNames.Add(simName);
                // Maps year, then hierarchy, to the item collecting that rating's assets; each
                // item is also added to the shared rating row, so sums made here show up in
                // Records.
                var yearRiskHrMap = new Dictionary<int, Dictionary<int, RecordItem>>(years.Count);
                
                foreach (var ratingRow in riskHrRecordMap)
                {
                    foreach (var analysisYear in years)
                    {
                        if (!yearRiskHrMap.ContainsKey(analysisYear.Year))
                        {
                            yearRiskHrMap.Add(analysisYear.Year, new Dictionary<int, RecordItem>());
                        }

                        var data = new RecordItem(DataType.RatingDistribution, simName, riskHrSimOrder, ratingRow.Value.RiskLabel, analysisYear.Year, ratingRow.Key);
                        ratingRow.Value.AddItem(data);
                        yearRiskHrMap[analysisYear.Year].Add(ratingRow.Key, data);
                    }
                }

                foreach (var analysisYear in years)
                {
                    increasePasses(tracker, ref currentPasses, maxPasses);

                    var yearTreatmentCostDictionary = IndexHelper.CreateIndex_TreatmentName_YearTreatmentCost(analysisYear);

                    // Each asset is scored on its own: its service conditions for the year feed
                    // the index formula, the result is turned into an OCI value, and that value
                    // together with the consequence value gives a risk score and a rating.
                    foreach (var lorlenoDatum in lorlenoData.Values)
                    {
                        var serviceScoreList = new List<KeyValuePair<IServiceIdentity, int>>();

                        // An asset with no conditions for the year is scored from an empty list.
                        if (yearServiceMap.ContainsKey(analysisYear.Year) && yearServiceMap[analysisYear.Year].ContainsKey(lorlenoDatum.UniqueAssetId))
                        {
                            serviceScoreList.AddRange(yearServiceMap[analysisYear.Year][lorlenoDatum.UniqueAssetId].Select(condition => new
                            {
                                condition = condition,
                                serviceIdentity = mapService[condition.ServiceName]
                            }).Select(a => new
                            {
                                a,
                                a.condition.Value
                            }).Select(a => new KeyValuePair<IServiceIdentity, int>(a.a.serviceIdentity, a.Value)));
                        }

                        var oci = OciTransformHelper.TransformOci(SIFormula.Calculate(serviceScoreList, osiInfo.OsiRecords, osiInfo.SiMethod));

                        // A missing consequence value counts as zero.
                        var risk = riskHelper.RiskScore(lorlenoDatum.CoF ?? 0, oci);
                        var riskHr = -1;
                        riskHelper.RiskRating(risk, out riskHr);

                        // The hierarchy returned by RiskRating picks the item, with -1 selecting
                        // the N/A row.
                        yearRiskHrMap[analysisYear.Year][riskHr].NetworkMeasure += lorlenoDatum.NetworkMeasure;
                        yearRiskHrMap[analysisYear.Year][riskHr].AssetValue += lorlenoDatum.AssetValue;
                        yearRiskHrMap[analysisYear.Year][riskHr].Count += 1;

                        // Count grows for every asset but only non-negative scores are summed, so
                        // the average divides by all assets: scores 4, 6 and -1 in one item give
                        // sum 10, count 3 and average 3.33.
                        if (risk >= 0)
                        {
                            yearRiskHrMap[analysisYear.Year][riskHr].RiskScoreSum += risk;
                        }
                    }

                    var totalCost = 0.0;

                    // Only treatments named in the template are summed; costs under other names
                    // for the year are left out.
                    foreach (var ti in sim.Template.TreatmentIdentities)
                    {
                        if (yearTreatmentCostDictionary.ContainsKey(ti.ShortDescription))
                        {
                            totalCost += yearTreatmentCostDictionary[ti.ShortDescription];
                        }
                    }

                    totalCost += analysisYear.Maintenance + analysisYear.UserCost + analysisYear.OperationalCost;
                    // The cost row reuses AssetValue to carry the year's total cost.
                    var rrCost = new RecordItem(DataType.TreatmentCost, simName, riskHrSimOrder, "", analysisYear.Year, 0)
                    {
                        AssetValue = totalCost
                    };
                    trcRow.AddItem(rrCost);
                }
            }
        }

        /// <summary>
        /// Adds the N/A row and one row per template rating to Records and returns them keyed by
        /// hierarchy, while also building one threshold record per rating.
        /// </summary>
        private Dictionary<int, Record> createRiskHrRecordMap(ITemplate template, int assetCount)
        {
            var map = new Dictionary<int, Record>();

            var riskNAR = new Record(DataType.RatingDistribution, "N/A", -1);
            _records.Add(riskNAR);
            map.Add(-1, riskNAR);
            RiskRatingDs.Add("N/A", -1);

            // One more color than there are ratings is requested, and each rating takes the color
            // at the index given by its hierarchy value.
            var colors = UtilView.GradientColorsFromConditionPalette(template.RiskRatings.Count() + 1);
            foreach (var riskRating in template.RiskRatings)
            {
                RiskRatingDs.Add(riskRating.RatingLabel, riskRating.Hierarchy);

                var record = new Record(DataType.RatingDistribution, riskRating.RatingLabel, riskRating.Hierarchy);
                _records.Add(record);
                map.Add(record.RiskHr, record);

                // Threshold totals scale the rating's bounds by the asset count of the first
                // simulation.
                BaselineRecords.ThresholdRecords.Add(new ThresholdRecord(riskRating.Min, riskRating.Max, assetCount,
                        riskRating.Hierarchy, riskRating.RatingLabel, colors[riskRating.Hierarchy]));
            }

            // The threshold added last starts selected; Last throws if the template has no
            // ratings.
            BaselineRecords.ThresholdRecords.Last().Selected = true;
            return map;
        }

        /// <summary>
        /// Reports the current pass before counting it, so the first report is 1 of maxPasses;
        /// without a tracker, passes are still counted.
        /// </summary>
        private void increasePasses(IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0);
                tracker.FinalizeCancellation();
            }

            currentPasses++;
        }

        [Serializable]
        public class Record
        {
            private readonly IList<RecordItem> _items;

            public Record(DataType datatype, string riskLabel, int riskHr)
            {
                this.DataType = datatype;
                this.RiskLabel = riskLabel;
                this.RiskHr = riskHr;
                _items = new List<RecordItem>();
            }

            public int RiskHr { get; set; }
            public string RiskLabel { get; set; }
            public DataType DataType { get; set; } 

            public IEnumerable<RecordItem> Items
            {
                get
                {
                    return _items;
                }
            }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }
        }

        [Serializable]
        public class RecordItem
        {
            public RecordItem(DataType datatype, string sim, int simOrder, string riskRating, int year, int riskHr)
            {
                this.Simulation = sim;
                this.SimOrder = simOrder;
                this.RiskLabel = riskRating;
                this.Year = year;
                this.RiskHr = riskHr;
                this.DataType = datatype;
            }

            public string Simulation { get; set; }
            public int SimOrder { get; set; }
            public string RiskLabel { get; set; }
            public int RiskHr { get; set; }
            public double RiskScoreSum { get; set; }
            /// <summary>
            /// Divides the summed scores by all counted assets; with Count at zero the sum is also
            /// zero, so the result is NaN.
            /// </summary>
            public double RiskScoreAverage
            {
                get
                {
                    return this.RiskScoreSum / Count;
                }
            }
            public double NetworkMeasure { get; set; }
            public int Count { get; set; }
            public double AssetValue { get; set; }
            public int Year { get; set; }
            public DataType DataType { get; private set; } 
        }

        public enum DataType
        {
            TreatmentCost,
            RatingDistribution
        }


        /// <summary>
        /// Holds the threshold bands and the maxima used with them; as a BindingList,
        /// ThresholdRecords raises ListChanged when records are added or removed.
        /// </summary>
        public class BaselineRecord
        {
            public double MaxScore;
            public double MaxScoreSum;
            public BindingList<ThresholdRecord> ThresholdRecords;

            public BaselineRecord()
            {
                this.ThresholdRecords = new BindingList<ThresholdRecord>();
            }

            /// <summary>
            /// Selects every threshold whose hierarchy matches and clears the rest; an unknown
            /// hierarchy leaves none selected.
            /// </summary>
            public void UpdateThreshold(int selectedThreshold)
            {
                foreach (var tr in ThresholdRecords)
                {
                    tr.Selected = tr.RiskHr == selectedThreshold;
                }
            }
        }

        /// <summary>
        /// One rating's score band; TotalMin and TotalMax multiply the per-asset bounds by the
        /// asset count, so min 2 and max 5 over 100 assets give 200 and 500.
        /// </summary>
        public class ThresholdRecord
        {
            private bool _selected;

            public ThresholdRecord(int min, int max, int assetCount, int hr, string riskLabel, Color color)
            {
                this.TotalMin = min * assetCount;
                this.TotalMax = max * assetCount;
                this.Max = max;
                this.Min = min;
                this.RiskHr = hr;
                this.RiskLabel = riskLabel;
                this.Color = color;
            }

            public int TotalMax { get; private set; }
            public int TotalMin { get; private set; }
            public int Min { get; private set; }
            public int Max { get; private set; }
            public int RiskHr { get; private set; }
            public Color Color { get; set; }
            public string RiskLabel { get; set; }

            public bool Selected
            {
                get
                {
                    return _selected;
                }
                set
                {
                    _selected = value;
                }
            }
            
        }


        /// <summary>
        /// Merges the items of the named ratings into one new item per year and simulation, summing
        /// counts, values and network measures; for one simulation and year, items with counts 3
        /// and 4 become one item with count 7. Unknown labels are skipped, the first row with a
        /// given label is used, and a null or empty list yields an empty result.
        /// </summary>
        public List<RecordItem> GetRecordItemsForSelectedRatings(IEnumerable<string> riskLabels)
        {
            var recItems = new Dictionary<KeyValuePair<int, string>, RecordItem>();

            if (riskLabels != null && riskLabels.Any())
            {
                foreach (var riskLabel in riskLabels)
                {
                    var record = Records.FirstOrDefault(rec => rec.RiskLabel == riskLabel);
                    if (record == null)
                        continue;
                    foreach (var item in record.Items)
                    {
                        RecordItem newItem = null;

                        var key = new KeyValuePair<int, string>(item.Year, item.Simulation);
                        if (recItems.ContainsKey(key))
                        {
                            recItems.TryGetValue(key, out newItem);
                        }
                        else
                        {
                            // SimOrder is recovered from the name's position in SimulationNames.
                            var simOrder = SimulationNames.IndexOf(key.Value);
                            newItem = new RecordItem(DataType.RatingDistribution, key.Value, simOrder, "", key.Key, 0);
                            recItems.Add(key, newItem);
                        }

                        newItem.Count += item.Count;
                        newItem.AssetValue += item.AssetValue;
                        newItem.NetworkMeasure += item.NetworkMeasure;

                        // Only positive score sums are added to the merged item.
                        if (item.RiskScoreSum > 0)
                        {
                            newItem.RiskScoreSum += item.RiskScoreSum;
                        }
                    }
                }
            }
            return recItems.Values.ToList();
        }

        /// <summary>
        /// Takes the largest summed score among the given items and the highest per-asset bound
        /// among all thresholds; null or empty input leaves both values as they were, and with no
        /// thresholds MaxScore is left unchanged.
        /// </summary>
        public void CalculateMaxScore(IEnumerable<RecordItem> records)
        {
            if (records == null || !records.Any())
                return;

            BaselineRecords.MaxScoreSum = records.Max(r => r.RiskScoreSum);
            if (BaselineRecords.ThresholdRecords.Any())
                BaselineRecords.MaxScore = BaselineRecords.ThresholdRecords.Max(r => r.Max);
        }
    }
}
