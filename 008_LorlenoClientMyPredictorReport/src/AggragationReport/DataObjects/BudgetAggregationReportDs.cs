/*
 * Turns a set of simulation results into per-year cost series for an aggregation report, with one
 * item per simulation and year in each cost record. The constructor walks every simulation in
 * ShortDescription order and every analysed year. For each year it pushes one RecordItem into each
 * total record and one into each per-treatment-group record built through
 * TreatmentGroupingCollection. Records and RecordsGrouping share the five non-treatment totals but
 * show treatment cost differently: as one total or split by group. Calculate and CalculateGrouping
 * then fold the checked records into per-year sums across simulations, so Checked must be set
 * before they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;


namespace Lorleno.Client.MyPredictor.Report.AggragationReport.DataObjects
{
    [Serializable]
    public class BudgetAggregationReportDs
    {
        /// <summary>
        /// Summary rows: the total treatment cost followed by the five other cost totals, in that
        /// order.
        /// </summary>
        private readonly List<Record> _records;
        /// <summary>
        /// Holds one record per treatment grouping followed by the same five non-treatment totals
        /// as _records. These are shared instances, so unchecking one affects both lists.
        /// </summary>
        private readonly List<Record> _recordsGrouping;
        /// <summary>
        /// The constructor adds one filter per simulation under its generated name, and
        /// AddSelectionFilter appends further ones.
        /// </summary>
        private readonly List<ISelectionFilter> _selectionFilters;

        public IEnumerable<Record> Records
        {
            get { return _records; }
        }

        public IEnumerable<Record> RecordsGrouping
        {
            get { return _recordsGrouping; }
        }

        public IEnumerable<ISelectionFilter> SelectionFilters
        {
            get { return _selectionFilters; }
        }

        public void AddSelectionFilter(ISelectionFilter filter)
        {
            _selectionFilters.Add(filter);
        }

        /// <summary>
        /// Time of construction, taken from the local clock.
        /// </summary>
        public DateTime CreateDate { get; private set; }

        /// <summary>
        /// Largest year found in any simulation's results.
        /// </summary>
        public int MaxYear { get; private set; }

        /// <summary>
        /// Set to 1 by the constructor; nothing in this class reads it.
        /// </summary>
        public int GroupInterval { get; set; }

        /// <summary>
        /// Reports the current pass to the tracker, when there is one, and then advances the
        /// counter. The reported value is the one before the increment, so a counter starting at 1
        /// reports 1 through maxPasses.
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
        /// Builds the data set without progress reporting.
        /// </summary>
        public BudgetAggregationReportDs(IEnumerable<IGroupRecord> aggregationRecords)
        : this(null, aggregationRecords)
        {
        }

        /// <summary>
        /// Needs at least one record with at least one year, because Max on an empty sequence
        /// throws.
        /// </summary>
        public BudgetAggregationReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> aggregationRecords)
        {
            var nameGenerator = new UniqueNameGenerator();
            // Sorting first fixes the order of filters and items, and the order in which
            // descriptions reach the name generator.
            aggregationRecords = aggregationRecords.OrderBy(o => o.Root.ShortDescription);

            CreateDate = DateTime.Now;
            _records = new List<Record>();
            _recordsGrouping = new List<Record>();
            _selectionFilters = new List<ISelectionFilter>();

            // Hierarchy numbers run consecutively: the treatment total gets 1 and the factory
            // numbers grouping records from 2 upward. The counter then skips Map.Count values, so
            // with 4 entries in Map, maintenance gets 6 and surplus 10.
            var hierarchyCounter = 1;
            var recordTreatmentTotal = new Record(hierarchyCounter++, "Total Treatment Cost");
            // One Record per grouping that lives for the whole report; each year's subtotals are
            // appended to it below.
            var treatmentCollection = new TreatmentGroupingCollection<Record>(new TreatmentGroupingFactory(hierarchyCounter));
            _recordsGrouping.AddRange(treatmentCollection.Map.Values.ToArray());
            hierarchyCounter += treatmentCollection.Map.Count;

            var recordMaintenanceTotal = new Record(hierarchyCounter++, "Maintenance Cost");
            var recordUserTotal = new Record(hierarchyCounter++, "User Cost");
            var recordEnvironmentTotal = new Record(hierarchyCounter++, "Environmental Cost");
            var recordOperationalTotal = new Record(hierarchyCounter++, "Operational Cost");
            var recordSurplusTotal = new Record(hierarchyCounter++, "Surplus");
            _records.AddRange(new[] { recordTreatmentTotal, recordMaintenanceTotal, recordUserTotal, recordEnvironmentTotal, recordOperationalTotal, recordSurplusTotal });
            _recordsGrouping.AddRange(new[] { recordMaintenanceTotal, recordUserTotal, recordEnvironmentTotal, recordOperationalTotal, recordSurplusTotal });

            // One pass per simulation year; e.g. two simulations with 3 and 5 years give 8 passes.
            var maxPasses = aggregationRecords.Sum(record => record.Result.Years.Count());
            var currentPasses = 1;
            MaxYear = aggregationRecords.Max(@record => @record.Result.Years.Max(y => y.Year));
            GroupInterval = 1;
            foreach (var item in aggregationRecords)
            {
                ISimulation root = item.Root;
                IAnalysisResult result = item.Result;
                var simulationName = nameGenerator.GetUniqueName(root.ShortDescription);
                // Maps the treatment names of this simulation's template to identities whose
                // Grouping selects the group below.
                var index = IndexHelper.CreateIndex_TreatmentName_TreatmentIdentity(root.Template);

                _selectionFilters.Add(new SelectionFilter(simulationName));

                foreach (IAnalysisYear year in result.Years)
                {
                    increasePasses(tracker, ref currentPasses, maxPasses);

                    // calculate grouping
                    var subCollection = new TreatmentGroupingCollection<RecordItem>(new SubTreatmentGroupingFactory(year.Year, simulationName));
                    // Sums this year's treatment costs per grouping. Two treatments of the same
                    // grouping costing 100 and 50 give one item of 150, and a grouping in the map
                    // that no treatment hits keeps the factory's 0.
                    foreach (var treatment in year.Treatments)
                    {
                        var identity = index[treatment.TreatmentName];
                        subCollection.Map[(TreatmentGroupingType)identity.Grouping].Value += treatment.Cost;
                    }

                    // Appends each yearly subtotal to the matching long-lived grouping record, so
                    // every grouping in the map gets one item per simulation year, zeros included.
                    foreach (var pair in subCollection.Map)
                    {
                        treatmentCollection.Map[pair.Key].AddItem(pair.Value);
                    }

                    // push total data
                    var yearTreatmentTotal = year.Treatments.Sum(o => o.Cost);
                    // The sum of all of the year's treatment costs, which equals the sum of the
                    // grouping items pushed above for the same year.
                    recordTreatmentTotal.AddItem(new RecordItem(year.Year, simulationName, yearTreatmentTotal));
                    recordMaintenanceTotal.AddItem(new RecordItem(year.Year, simulationName, year.Maintenance));
                    recordUserTotal.AddItem(new RecordItem(year.Year, simulationName, year.UserCost));
                    recordEnvironmentTotal.AddItem(new RecordItem(year.Year, simulationName, year.EnvironmentCost));
                    recordOperationalTotal.AddItem(new RecordItem(year.Year, simulationName, year.OperationalCost));
                    recordSurplusTotal.AddItem(new RecordItem(year.Year, simulationName, year.Surplus));
                }
            }
        }

        /// <summary>
        /// Sums the checked summary records per year and value name across all simulations. E.g.
        /// maintenance of 100 in simulation A and 150 in B for 2020 yields one (2020, "Maintenance
        /// Cost", 250) entry.
        /// </summary>
        public IEnumerable<AggregationRecord> Calculate()
        {
            var map = new Dictionary<KeyValuePair<int, string>, AggregationRecord>();
            foreach (var record in Records)
            {
                calculateItem(record, ref map);
            }

            return map.Values;
        }

        /// <summary>
        /// Does the same folding over the grouped records, so treatment cost comes out split by
        /// grouping.
        /// </summary>
        public IEnumerable<AggregationRecord> CalculateGrouping()
        {
            var map = new Dictionary<KeyValuePair<int, string>, AggregationRecord>();
            foreach (var record in RecordsGrouping)
            {
                calculateItem(record, ref map);
            }

            return map.Values;
        }

        /// <summary>
        /// Unchecked records add nothing. For a checked record, each item is added to the entry
        /// keyed by its year and the record's ValueName, which is created at 0 on first use. The
        /// simulation name is not part of the key, which is what merges the simulations.
        /// </summary>
        private void calculateItem(Record record, ref Dictionary<KeyValuePair<int, string>, AggregationRecord> collection)
        {
            if (!record.Checked)
            {
                return;
            }

            foreach (var item in record.Items)
            {
                var key = new KeyValuePair<int, string>(item.Year, record.ValueName);
                AggregationRecord aggregationRecord = null;
                if (collection.ContainsKey(key))
                {
                    aggregationRecord = collection[key];
                }
                else
                {
                    aggregationRecord = new AggregationRecord(key.Key, key.Value, 0);
                    collection.Add(key, aggregationRecord);
                }
                aggregationRecord.Value += item.Value;
            }
        }

        /// <summary>
        /// One named series, either a cost total or a treatment grouping, with its yearly items.
        /// Its Checked flag decides whether the calculations include it, and new records start
        /// checked.
        /// </summary>
        [Serializable]
        public class Record
        {
            private readonly List<RecordItem> _items;

            public Record(int hierarchy, string valueName)
            {
                Hierarchy = hierarchy;
                ValueName = valueName;
                _items = new List<RecordItem>();
                Checked = true;
            }

            public int Hierarchy { get; 
                set; }

            public string ValueName { get; 
                set; }

            public bool Checked { get; 
                set; }

            public IEnumerable<RecordItem> Items { get { return _items; } }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }
        }

        /// <summary>
        /// Result row of the calculations: a year, the series name and the summed value. GroupName
        /// starts empty.
        /// </summary>
        [Serializable]
        public class AggregationRecord
        {
            public AggregationRecord(int year, string valueName, int value)
            {
                Year = year;
                ValueName = valueName;
                Value = value;
                GroupName = string.Empty;
            }

            public double Value { get; 
                set; }

            public string ValueName { get; 
                set; }

            public int Year { get; 
                set; }

            public string GroupName { get; 
                set; }
        }

        /// <summary>
        /// One value of a series for a given simulation and year.
        /// </summary>
        [Serializable]
        public class RecordItem
        {
            /// <summary>
            /// Equals the name of the SimulationName property.
            /// </summary>
            public const string SERIES_NAME = "SimulationName";

            public RecordItem(int year, string simulationName, double value)
            {
                SimulationName = simulationName;
                Year = year;
                Value = value;
                GroupName = string.Empty;
            }

            public string SimulationName { get; 
                set; }

            public double Value { get; 
                set; }

            public int Year { get; 
                set; }

            public string GroupName { get; 
                set; }
        }

        /// <summary>
        /// Numbers grouping records consecutively from the start index and names each after the
        /// grouping's display name.
        /// </summary>
        private class TreatmentGroupingFactory : ITreatmentGroupingFactory<Record>
        {
            private int _currentIndex;

            public TreatmentGroupingFactory(int startIndex)
            {
                _currentIndex = startIndex;
            }

            public Record CreateItem(TreatmentGroupingType type)
            {
                return new Record(_currentIndex++, type.GetDisplayName());
            }
        }

        /// <summary>
        /// Creates zero-valued items for one year and simulation, ready to be summed into.
        /// </summary>
        private class SubTreatmentGroupingFactory : ITreatmentGroupingFactory<RecordItem>
        {
            private readonly int _year;
            private readonly string _simulationName;

            public SubTreatmentGroupingFactory(int year, string simulationName)
            {
                _year = year;
                _simulationName = simulationName;
            }

            public RecordItem CreateItem(TreatmentGroupingType type)
            {
                return new RecordItem(_year, _simulationName, 0);
            }
        }
    }
}
