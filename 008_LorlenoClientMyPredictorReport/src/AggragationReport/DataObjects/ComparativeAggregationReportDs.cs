/*
 * Builds the data for comparing simulations year by year. One condition record holds the average
 * and the network-measure-weighted score per simulation and year. Six cost records hold each
 * year's treatment total and other costs. The constructor creates all records up front, then walks
 * the simulations in ShortDescription order and each of their years, scoring every asset from that
 * year's conditions. The public constants name the item fields and series for consumers of the
 * items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;


namespace Lorleno.Client.MyPredictor.Report.AggragationReport.DataObjects
{
    [Serializable]
    public class ComparativeAggregationReportDs
    {
        /// <summary>
        /// Match the RecordItem property names SimulationName, Year, Value and Value2.
        /// </summary>
        public const string SERIES_NAME = "SimulationName";
        public const string ARGUMENT_NAME = "Year";
        public const string AVERAGE_SCORE_FIELD_NAME = "Value";
        public const string NETWORK_MEASURE_FIELD_NAME = "Value2";

        /// <summary>
        /// Series names given to the records the constructor creates.
        /// </summary>
        public const string OCI_NAME = "Overall Condition Index";
        public const string TOTAL_TREATMENT_COST_NAME = "Total Treatment Cost";
        public const string MAINTENANCE_COST_NAME = "Maintenance Cost";
        public const string USER_COST_NAME = "User Cost";
        public const string OPERATIONAL_COST_NAME = "Operational Cost";
        public const string SUSTAINABILITY_COST_NAME = "Environmental Cost";
        public const string SURPLUS_NAME = "Surplus";

        /// <summary>
        /// Cost series in creation order: treatment total, maintenance, user, environmental,
        /// operational, surplus.
        /// </summary>
        private IList<Record> _costRecords;

        public IEnumerable<Record> CostRecords
        {
            get { return _costRecords; }
        }

        /// <summary>
        /// Holds the average score (Value) and the weighted score (Value2) per simulation and year.
        /// It stays null when there are no input records.
        /// </summary>
        public Record OciRecord { get; 
            set; }

        public DateTime CreateDate { get; 
            private set; }

        public ComparativeAggregationReportDs(IEnumerable<IGroupRecord> aggregationRecords)
        : this(null, aggregationRecords)
        {
        }

        public ComparativeAggregationReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> aggregationRecords)
        {
            CreateDate = DateTime.Now;

            var recordNameMap = new Dictionary<string, Record>();
            aggregationRecords = aggregationRecords.OrderBy(o => o.Root.ShortDescription);

            _costRecords = new List<Record>();
            var hierarchyCounter = 1;
            // The progress total is the number of simulations plus their years, and
            // hierarchyCounter serves as the pass counter here. It is reported once before the
            // records are created and once per year.
            var aggregationRecordsCount = aggregationRecords.Count() + aggregationRecords.Sum(@record => @record.Result.Years.Count());

            // With no input the records are never created, leaving OciRecord null and CostRecords
            // empty; the loop below then does nothing.
            if (aggregationRecords.Any())
            {
                ISimulation root = aggregationRecords.First().Root;
                increasePasses(tracker, ref hierarchyCounter, aggregationRecordsCount);
                var recordIndex = 0;
                // Index 0 goes to the OCI record, and 1 to 6 go to the cost records.
                OciRecord = new Record(recordIndex, OCI_NAME);
                recordIndex++;
                Record record = null;

                record = new Record(recordIndex, TOTAL_TREATMENT_COST_NAME);
                _costRecords.Add(record);
                // The name map lets the year loop reach each cost record by its constant name.
                recordNameMap.Add(TOTAL_TREATMENT_COST_NAME, record);
                recordIndex++;

                record = new Record(recordIndex, MAINTENANCE_COST_NAME);
                _costRecords.Add(record);
                recordNameMap.Add(MAINTENANCE_COST_NAME, record);
                recordIndex++;

                record = new Record(recordIndex, USER_COST_NAME);
                _costRecords.Add(record);
                recordNameMap.Add(USER_COST_NAME, record);
                recordIndex++;

                record = new Record(recordIndex, SUSTAINABILITY_COST_NAME);
                _costRecords.Add(record);
                recordNameMap.Add(SUSTAINABILITY_COST_NAME, record);
                recordIndex++;

                record = new Record(recordIndex, OPERATIONAL_COST_NAME);
                _costRecords.Add(record);
                recordNameMap.Add(OPERATIONAL_COST_NAME, record);
                recordIndex++;

                record = new Record(recordIndex, SURPLUS_NAME);
                _costRecords.Add(record);
                recordNameMap.Add(SURPLUS_NAME, record);
                recordIndex++;
            }

            var nameGenerator = new UniqueNameGenerator();

            foreach (var item in aggregationRecords)
            {
                var root = item.Root;
                var result = item.Result;
                // The first template OCI component whose ShortDescription is "OSI" supplies,
                // through OSIInfo, the records and method for the score formula.
                var osiComponent = root.Template.OciComponents.FirstOrDefault(f => f.ShortDescription == "OSI");
                var lorlenoData = new LorlenoData(root.GetLorlenoData());

                // Looks up assets by id to match conditions; ToDictionary throws if two assets
                // share an id.
                var assetMap = lorlenoData.ToDictionary(o => o.UniqueAssetId, o => o);
                var index = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(root.Template);
                var simulationName = nameGenerator.GetUniqueName(root.ShortDescription);
                var info = new OSIInfo(osiComponent);

                foreach (var year in result.Years)
                {
                    increasePasses(tracker, ref hierarchyCounter, aggregationRecordsCount);
                    // Every asset gets a list, even one with no conditions this year, so each
                    // asset is scored.
                    var valueMap = new Dictionary<IAssetEntity, List<KeyValuePair<IServiceIdentity, int>>>();
                    foreach (var assetEntity in lorlenoData)
                    {
                        var list = new List<KeyValuePair<IServiceIdentity, int>>();
                        valueMap.Add(assetEntity, list);
                    }

                    // Groups the year's condition values by asset, each paired with the service
                    // identity of the condition's service name.
                    foreach (var condition in year.Conditions)
                    {
                        var asset = assetMap[condition.UniqueAssetId];
                        var identity = index[condition.ServiceName];
                        var score = condition.Value;
                        valueMap[asset].Add(new KeyValuePair<IServiceIdentity, int>(identity, score));
                    }

                    double averageScore = 0;
                    double totalScoreWeighted = 0;
                    double averageDivisor = 0;
                    double weightTotal = 0;

                    // Assets whose transformed score is -1 are left out of both averages. E.g.
                    // scores 80 and 60 with network measures 10 and 30 give an average of 70 and a
                    // weighted value of (800 + 1800) / 40 = 65.
                    foreach (var pair in valueMap)
                    {
                        var asset = pair.Key;
                        var score = OciTransformHelper.TransformOci(SIFormula.Calculate(pair.Value, info.OsiRecords, info.SiMethod));
                        if (score != -1)
                        {
                            averageScore += score;
                            totalScoreWeighted += score * asset.NetworkMeasure;
                            averageDivisor++;
                            weightTotal += asset.NetworkMeasure;
                        }
                    }

                    // If every asset was left out, both divisions are 0 / 0 and yield NaN.
                    averageScore = averageScore/averageDivisor;
                    double averageScoreWeighted = totalScoreWeighted / weightTotal;


                    // Cost items carry only Value; their Value2 stays 0.
                    OciRecord.AddItem(new RecordItem(OciRecord, simulationName, year.Year, averageScore, averageScoreWeighted));
                    Record record = recordNameMap[TOTAL_TREATMENT_COST_NAME];
                    // The treatment total is the sum of the year's treatment costs.
                    record.AddItem(new RecordItem(record, simulationName, year.Year, year.Treatments.Sum(o => o.Cost)));

                    record = recordNameMap[MAINTENANCE_COST_NAME];
                    record.AddItem(new RecordItem(record, simulationName, year.Year, year.Maintenance));

                    record = recordNameMap[USER_COST_NAME];
                    record.AddItem(new RecordItem(record, simulationName, year.Year, year.UserCost));

                    record = recordNameMap[SUSTAINABILITY_COST_NAME];
                    record.AddItem(new RecordItem(record, simulationName, year.Year, year.EnvironmentCost));

                    record = recordNameMap[OPERATIONAL_COST_NAME];
                    record.AddItem(new RecordItem(record, simulationName, year.Year, year.OperationalCost));

                    record = recordNameMap[SURPLUS_NAME];
                    record.AddItem(new RecordItem(record, simulationName, year.Year, year.Surplus));
                }
            }
        }

        /// <summary>
        /// Reports the counter before incrementing it, and only when a tracker is given.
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

        /// <summary>
        /// A named series with its items; Index gives its position among the series.
        /// </summary>
        [Serializable]
        public class Record
        {
            private IList<RecordItem> _items;

            public Record(int index, string name)
            {
                Index = index;
                Name = name;
                _items = new List<RecordItem>();
            }

            public int Index { get; 
                set; }

            public string Name { get; 
                set; }

            public IEnumerable<RecordItem> Items { get { return _items; } }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }

            /// <summary>
            /// Holds the name of the Name property as a constant.
            /// </summary>
            public struct Properties
            {
                public const string Name = "Name";
            }
        }

        /// <summary>
        /// One point of a series for a simulation and year, with a back-reference to its series.
        /// </summary>
        [Serializable]
        public class RecordItem
        {
            public RecordItem(Record parent, string simulationName, int year, double value = 0, double value2 = 0)
            {
                SimulationName = simulationName;
                Year = year;
                Value = value;
                Value2 = value2;
                Parent = parent;
            }

            public string SimulationName { get; set; }
            public int Year { get; set; }
            public double Value { get; set; }
            public double Value2 { get; set; }  // network measure weighted value

            public Record Parent { get; private set; }
        }
    }
}
