/*
 * Builds chart data that compares the condition distributions of services and OCI components
 * across several simulations, year by year. The constructor walks each simulation and prepends a
 * synthesized first year to its analysis years. For each year it creates or reuses one Record per
 * service and per OCI component, keyed by year and display name, so the same name from different
 * simulations lands in one Record. Each simulation adds its own eight RecordItems (conditions -1
 * to 6) to that Record, fills their counts and summed network measure, then turns them into shares
 * of that simulation's totals. A progress tracker, when given, is advanced once per simulation
 * year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    /// <summary>
    /// Records form a flat list with one Record per year and name; the split per simulation lives
    /// in each RecordItem's SimulationName.
    /// </summary>
    [Serializable]
    public class ServiceLevelComparisonReportDs
    {
        /// <summary>
        /// Filled only through createRecord, so each (year, name) pair appears once, in the order
        /// it was first seen.
        /// </summary>
        private readonly IList<Record> _records;
        /// <summary>
        /// One filter per simulation, in input order, named with the same unique name that the
        /// simulation's RecordItems carry.
        /// </summary>
        private readonly IList<ISelectionFilter> _selectionFilters;

        public IEnumerable<Record> Records
        {
            get { return _records; }
        }

        public IEnumerable<ISelectionFilter> SelectionFilters
        {
            get { return _selectionFilters; }
        }

        /// <summary>
        /// Local time at which the report data was built.
        /// </summary>
        public DateTime CreateDate { get; private set; }
        /// <summary>
        /// Latest year in the simulations' analysis results; the inserted first years are not
        /// included because they are added after this is computed.
        /// </summary>
        public int MaxYear { get; private set; }

        /// <summary>
        /// The input is enumerated once into a list, and the order of that list sets both
        /// SimulationNameOrder and the order of the filters.
        /// </summary>
        public ServiceLevelComparisonReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonGroupRecords)
        {
            List<IGroupRecord> groupRecords = comparisonGroupRecords.ToList();
            UniqueNameGenerator uniqueNameGenerator = new UniqueNameGenerator();

            _selectionFilters = new List<ISelectionFilter>();

            this.CreateDate = DateTime.Now;
            _records = new List<Record>();

            // Shared across all simulations and keyed by (year, record name), so a service with
            // the same name in the same year of two simulations gets one Record holding both
            // simulations' items; the hierarchy, oid and labels of the first simulation stay on
            // it.
            Dictionary<KeyValuePair<int, string>, Record> recordMap = new Dictionary<KeyValuePair<int, string>, Record>();
            int currentPasses = 1;
            // One pass per analysis year plus one for the inserted first year; two simulations
            // with 10 years each give 22 passes, which matches the number of increasePasses calls.
            int maxPasses = groupRecords.Sum(record => record.Result.Years.Count() + 1);
            MaxYear = (int)groupRecords.Max(o => o.Result.Years.Max(p => p.Year));
            foreach (IGroupRecord groupRecord in groupRecords)
            {
                var simulation = groupRecord.Root;
                var result = groupRecord.Result;
                List<IAnalysisYear> years = result.Years.ToList();

                // Insert first year
                IAnalysisYear firstYear = new FirstYear(result, simulation, simulation.Data, null);
                // Index 0 makes the synthesized year the first one processed, and it is also
                // included in the index built below.
                years.Insert(0, firstYear);

                // OCI records get hierarchy numbers after all services: with service hierarchies 0
                // to 4 the offset is 5, and the first OCI component gets 6 because the counter is
                // increased before use.
                var offset = simulation.Template.ServiceIdentities.Any()
                    ? simulation.Template.ServiceIdentities.Max(o => o.Hierarchy) + 1
                    : 0;
                // Keeps simulations with the same short description apart in items and filters.
                string simulationName = uniqueNameGenerator.GetUniqueName(simulation.ShortDescription);

                // IndexOf returns the first equal entry, so a group record passed twice gets the
                // order of its first occurrence.
                int simulationNameOrder = groupRecords.IndexOf(groupRecord);
                _selectionFilters.Add(new SelectionFilter(simulationName));

                LorlenoDataMap lorlenoDataMap = new LorlenoDataMap(simulation.GetLorlenoData());
                // Maps year, then asset id, to that asset's service conditions; the asset loop
                // below uses it to collect each asset's scores for the current year.
                Dictionary<int, Dictionary<string, List<IAnalysisAssetService>>> yearGroupedByUniqueIdMap = IndexHelper.CreateIndex_AssetId_YearCondition(years);
                var mapService = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(simulation.Template);
                var mapOsiId = IndexHelper.CreateIndex_Osi_Info(simulation.Template.OciComponents);
                foreach (var year in years)
                {
                    this.increasePasses(tracker, ref currentPasses, maxPasses);

                    // Holds only this simulation's items for each record in this year, so the
                    // percentages at the end are shares within one simulation, not across the
                    // whole Record.
                    Dictionary<Record, IEnumerable<RecordItem>> recordCache = new Dictionary<Record, IEnumerable<RecordItem>>();
                    // Recreated each year, so names are made unique within one year only; service
                    // and OCI names share it, so no two records of one year collide in recordMap
                    // or in recordCache.Add.
                    var uniqueRecordNameGenerator = new UniqueNameGenerator();
                    var mapServiceCondition = IndexHelper.CreateIndex_ServiceName_YearService(year, true);
                    //------ SERVICE-SERVICE START
                    foreach (var serviceIdentity in simulation.Template.ServiceIdentities)
                    {
                        var serviceName = serviceIdentity.ShortDescription;
                        var record = createRecord(year, serviceIdentity.Hierarchy, uniqueRecordNameGenerator.GetUniqueName(serviceName), serviceIdentity.Oid.ToString(), recordMap, serviceIdentity.Labels);
                        var recordItems = createScores(record, simulationName, simulationNameOrder);
                        recordCache.Add(record, recordItems.Values);

                        // A service with no conditions this year keeps all eight items at zero.
                        if (mapServiceCondition.ContainsKey(serviceName))
                        {
                            foreach (var analysisAssetService in mapServiceCondition[serviceName])
                            {
                                var assetEntity = lorlenoDataMap[analysisAssetService.UniqueAssetId];
                                // The condition's Value picks the item, so it must be one of -1 to
                                // 6, the keys createScores makes, or the lookup throws; each
                                // condition adds one to Count and the asset's network measure to
                                // NetworkMeasure.
                                recordItems[(analysisAssetService).Value].Count++;
                                recordItems[(analysisAssetService).Value].NetworkMeasure += (decimal)assetEntity.NetworkMeasure;
                            }
                        }
                    }
                    //------ SERVICE-SERVICE END

                    //------ SERVICE-OSI START
                    Dictionary<OSIInfo, Dictionary<int, RecordItem>> mapOsiCondition = new Dictionary<OSIInfo, Dictionary<int, RecordItem>>();
                    int hierarchyCounter = offset;
                    foreach (IOciComponent ociComponent in simulation.Template.OciComponents)
                    {
                        hierarchyCounter++;
                        var ociRecord = createRecord(year, hierarchyCounter, uniqueRecordNameGenerator.GetUniqueName(Constants.SiDisplayName(ociComponent.ShortDescription)), ociComponent.Oid.ToString(), recordMap, ociComponent.Labels);
                        var recordItems = createScores(ociRecord, simulationName, simulationNameOrder);
                        recordCache.Add(ociRecord, recordItems.Values);
                        // Keyed by the OSIInfo from the template index, so each component's
                        // formula settings lead straight to its eight items.
                        mapOsiCondition.Add(mapOsiId[ociComponent.Oid], recordItems);
                    }
                    //------ SERVICE-OSI END

                    //------ ASSET ONCE LOOP START (SERVICE AND OSI)
                    foreach (IAssetEntity assetEntity in lorlenoDataMap.Values)
                    {
                        // Pairs of service identity and condition value for this asset in this
                        // year; the list stays empty when the asset has no conditions in that
                        // year.
                        var scores = new List<KeyValuePair<IServiceIdentity, int>>();
                        if (yearGroupedByUniqueIdMap.ContainsKey(year.Year) && yearGroupedByUniqueIdMap[year.Year].ContainsKey(assetEntity.UniqueAssetId))
                        {
                            scores.AddRange(yearGroupedByUniqueIdMap[year.Year][assetEntity.UniqueAssetId]
                                .Select(condition => new { condition, serviceIdentity = mapService[condition.ServiceName] })
                                .Select(or => new { or, score = or.condition.Value }).Select(or => new KeyValuePair<IServiceIdentity, int>(or.or.serviceIdentity, or.score)).ToArray());
                        }

                        foreach (var osiId in mapOsiCondition)
                        {
                            var osiInfo = osiId.Key;
                            var selectedScores = osiId.Value;
                            // Every asset is scored against every OCI component, even with empty
                            // scores, so each OCI record counts every asset once per year; the
                            // transformed score must be one of -1 to 6 to find an item.
                            var serviceScore = OciTransformHelper.TransformOci(SIFormula.Calculate(scores, osiInfo.OsiRecords, osiInfo.SiMethod));
                            selectedScores[serviceScore].Count++;
                            selectedScores[serviceScore].NetworkMeasure += (decimal)assetEntity.NetworkMeasure;
                        }
                    }
                    //------ ASSET ONCE LOOP END (SERVICE AND OSI)

                    foreach (var record in recordCache)
                    {
                        var recordItems = record.Value;
                        // Totals cover this simulation's eight items only; counts of 2, 3 and 5
                        // give CountPer values of 0.2, 0.3 and 0.5.
                        var totalNm = recordItems.Sum(o => o.NetworkMeasure);
                        var totalC = recordItems.Sum(o => o.Count);
                        foreach (var recordItem in recordItems)
                        {
                            recordItem.NetworkMeasurePer = (double)(recordItem.NetworkMeasure / totalNm);
                            recordItem.CountPer = ((double)recordItem.Count / (double)totalC);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the existing Record for (year, name), or creates a new one and adds it to both
        /// _records and recordMap; index, oid and labels are used only when the record is new.
        /// </summary>
        private Record createRecord(IAnalysisYear year, int index, string name, string oid, Dictionary<KeyValuePair<int, string>, Record> recordMap, string[] labels)
        {
            Record result;
            var pair = new KeyValuePair<int, string>(year.Year, name);
            if (recordMap.ContainsKey(pair))
            {
                result = recordMap[pair];
            }
            else
            {
                result = new Record(year.Year, index, name, oid, labels);
                _records.Add(result);
                recordMap.Add(pair, result);
            }
            return result;
        }

        /// <summary>
        /// Adds eight items for one simulation to the record and returns them keyed by condition
        /// value: -1 for N/A, 0 to 5, and 6 for EoL.
        /// </summary>
        private Dictionary<int, RecordItem> createScores(Record record, string simulationName, int simulationNameOrder)
        {
            var recordItems = new Dictionary<int, RecordItem>();
            // Labels are used only when exactly eight are given: index 0 labels N/A, indexes 1 to
            // 6 label states 0 to 5, and index 7 labels EoL. For example, Labels[3] set to "Fair"
            // gives "State 2 (Fair)", and an empty label leaves the plain caption.
            var hasLabels = record.Labels != null && record.Labels.Length == 8;
            var nodeName = "State N/A" + ((hasLabels && !string.IsNullOrEmpty(record.Labels[0])) ? " (" + record.Labels[0] + ")" : string.Empty);
            var conditionItem = new RecordItem(record, simulationName, simulationNameOrder, nodeName, -1);
            record.AddItem(conditionItem);
            recordItems.Add(-1, conditionItem);

            for (int i = 0; i <= 5; i++)
            {
                nodeName = "State " + (i) + ((hasLabels && !string.IsNullOrEmpty(record.Labels[i + 1])) ? " (" + record.Labels[i + 1] + ")" : string.Empty);
                var item = new RecordItem(record, simulationName, simulationNameOrder, nodeName, i);
                record.AddItem(item);
                recordItems.Add(i, item);
            }

            nodeName = "State EoL" + ((hasLabels && !string.IsNullOrEmpty(record.Labels[7])) ? " (" + record.Labels[7] + ")" : string.Empty);
            var eolItem = new RecordItem(record, simulationName, simulationNameOrder, nodeName, 6);
            record.AddItem(eolItem);
            recordItems.Add(6, eolItem);

            return recordItems;
        }

        /// <summary>
        /// Reports the current pass before increasing it, so the first report is 1 of maxPasses,
        /// and FinalizeCancellation is called on every pass; without a tracker only the counter
        /// moves on.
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
        /// One row per year and record name; its Items hold eight entries for each simulation that
        /// has that name in that year.
        /// </summary>
        [Serializable]
        public class Record
        {
            private readonly IList<RecordItem> _items;

            public Record(int year, int hierarchy, string serviceName, string oid, string[] labels)
            {
                Year = year;
                Hierarchy = hierarchy;
                ConditionName = serviceName;
                Labels = labels;
                Oid = oid;
                _items = new List<RecordItem>();
            }

            public int Year { get; set; }
            public int Hierarchy { get; set; }
            public string ConditionName { get; set; }
            public string Oid { get; set; }
            public string[] Labels { get; set; }
            public IEnumerable<RecordItem> Items { get { return _items; } }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }
        }

        /// <summary>
        /// One condition value of one Record for one simulation; Count and NetworkMeasure are
        /// totals, and the two Per values are shares within that simulation's eight items.
        /// </summary>
        [Serializable]
        public class RecordItem
        {
            /// <summary>
            /// Each string equals the name of a property of this class.
            /// </summary>
            public const string SERIES_NAME = "SimulationName";
            public const string ARGUMENT_NAME_C = "Count";
            public const string ARGUMENT_NAME_NM = "NetworkMeasure";
            public const string ARGUMENT_NAME_CPER = "CountPer";
            public const string ARGUMENT_NAME_NMPER = "NetworkMeasurePer";

            public RecordItem(Record parent, string simulationName, int simulationNameOrder, string conditionValueCaption, int conditionValue)
            {
                SimulationName = simulationName;
                SimulationNameOrder = simulationNameOrder;
                ConditionValueCaption = conditionValueCaption;
                ConditionValue = conditionValue;
                Parent = parent;
            }

            public string SimulationName { get; set; }
            /// <summary>
            /// Position of the simulation in the constructor's input list.
            /// </summary>
            public int SimulationNameOrder { get; private set; }
            public string ConditionValueCaption { get; set; }
            public int ConditionValue { get; set; }
            public decimal NetworkMeasure { get; set; }
            public int Count { get; set; }
            public double NetworkMeasurePer { get; set; }
            public double CountPer { get; set; }
            public Record Parent { get; private set; }
        }
    }
}
