/*
 * Builds per-year chart data that compares budget spending across several simulation results. The
 * constructor walks each compared simulation and each of its result years, and finds or creates
 * one Record per calendar year, so simulations that share a year land in the same Record. For each
 * simulation-year it adds one item per treatment in the template and sums those costs into
 * grouping items. It then appends maintenance, user, optional environmental, operational and
 * surplus items to both lists. The nested factory numbers the grouping items' Hierarchy values so
 * they follow the template's highest treatment hierarchy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    [Serializable]
    public class BudgetDistributionComparisonReportDs
    {
        /// <summary>
        /// Holds every simulation's items for one calendar year. Items has per-treatment detail
        /// plus the summary costs. GroupItems has group totals plus the same summary item objects,
        /// so a change to one of those objects shows in both lists.
        /// </summary>
        [Serializable]
        public class Record
        {
            public Record(int year)
            {
                Year = year;
                Items = new BindingList<RecordItem>();
                GroupItems = new BindingList<RecordItem>();
                SelectionFilters = new List<ISelectionFilter>();
            }

            public int Year { get; private set; }
            public BindingList<RecordItem> Items { get; private set; }
            public BindingList<RecordItem> GroupItems { get; private set; }
            public List<ISelectionFilter> SelectionFilters { get; private set; }
        }

        [Serializable]
        public class RecordItem
        {
            /// <summary>
            /// Equals the name of the SimulationName property.
            /// </summary>
            public const string SERIES_NAME = "SimulationName";

            /// <summary>
            /// SimulationNameOrder is the simulation's position in the compared list, and Hierarchy
            /// orders items within a simulation.
            /// </summary>
            public RecordItem(int hierarchy, string simulationName, int simulationNameOrder, string name, double value)
            {
                Hierarchy = hierarchy;
                SimulationName = simulationName;
                SimulationNameOrder = simulationNameOrder;
                Name = name;
                Value = value;
            }
            public int Hierarchy { get; set; }
            public string SimulationName { get; set; }
            public int SimulationNameOrder { get; set; }
            public string Name { get; set; }
            public double Value { get; set; }
        }

        /// <summary>
        /// Years appear in the order they are first met: the first simulation's years come first,
        /// then any new years from later simulations. The list is not sorted.
        /// </summary>
        private readonly IList<Record> _records;

        public IEnumerable<Record> Records => _records;
        public DateTime CreateDate { get; private set; }

        public const string MAINTENANCE_COST = "Maintenance Cost";
        public const string USER_COST = "User Cost";
        public const string SUSTAINABILITY_COST = "Environmental Cost";
        public const string OPERATIONAL_COST = "Operational Cost";
        public const string SURPLUS = "Surplus";

        /// <summary>
        /// Reports the current count before incrementing it, so the first report is 1 of maxPasses.
        /// A null tracker is allowed, and the counter still advances.
        /// </summary>
        private void increasePasses(IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0);
                tracker.FinalizeCancellation();
            }
            currentPasses = currentPasses + 1;
        }

        public BudgetDistributionComparisonReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonGroupRecords, bool hasEnvParamLicense)
        {
            var simulationUniqueNameGenerator = new UniqueNameGenerator();

            // The input is materialised once because Count, Sum and IndexOf all run over it later.
            var comparedSimulations = comparisonGroupRecords.ToList();
            CreateDate = DateTime.Now;

            _records = new List<Record>();
            Dictionary<int, Record> _dictYearItemMapping = new Dictionary<int, Record>();

            int currentPasses = 1;
            // For example, two simulations with 3 and 4 result years give 2 + 3 + 4 = 9.
            int maxPasses = comparedSimulations.Count + comparedSimulations.Sum(record => record.Result.Years.Count());

            foreach (var comparisonRecord in comparedSimulations)
            {
                var sim = comparisonRecord.Root;
                var result = comparisonRecord.Result;

                var treatmentDictionary = IndexHelper.CreateIndex_TreatmentName_TreatmentIdentity(sim.Template);
                // The generator is shared across all simulations, so two simulations with the same
                // short description still get distinct series names.
                var simulationName = simulationUniqueNameGenerator.GetUniqueName(sim.ShortDescription);

                var simulationNameOrder = comparedSimulations.IndexOf(comparisonRecord);

                foreach (var year in result.Years)
                {
                    increasePasses(tracker, ref currentPasses, maxPasses);
                    Record targetRecord = null;
                    var yearValue = year.Year;
                    // Finding the year first makes every simulation with that year add to the same
                    // Record instead of creating duplicates.
                    if (_dictYearItemMapping.ContainsKey(yearValue))
                    {
                        targetRecord = _dictYearItemMapping[yearValue];
                    }
                    else
                    {
                        targetRecord = new Record(yearValue);
                        _records.Add(targetRecord);
                        _dictYearItemMapping.Add(yearValue, targetRecord);
                    }

                    //for filtering
                    targetRecord.SelectionFilters.Add(new SelectionFilter(simulationName));

                    //add treatment cost item for certain treatment, init with cost value equal 0 
                    UniqueNameGenerator itemNameGenerator = new UniqueNameGenerator();
                    // This generator is fresh for each simulation-year. Reserving the summary cost
                    // names first means a treatment whose short description collides with one of
                    // them gets a different unique name.
                    itemNameGenerator.GetUniqueName(MAINTENANCE_COST);
                    if (hasEnvParamLicense)
                    {
                        itemNameGenerator.GetUniqueName(SUSTAINABILITY_COST);
                    }
                    itemNameGenerator.GetUniqueName(OPERATIONAL_COST);
                    itemNameGenerator.GetUniqueName(SURPLUS);
                    // Group and summary indices start just past the template's highest treatment
                    // hierarchy. Enumerable.Max throws on an empty treatment dictionary.
                    var subTreatmentIndex = treatmentDictionary.Values.Max(o => o.Hierarchy) + 1;
                    var grouping = new TreatmentGroupingCollection<RecordItem>(new SubTreatmentGroupingFactory(subTreatmentIndex, simulationName, simulationNameOrder));
                    // Skipping past the indices given to the grouping items keeps the summary
                    // items after them. For example, with a maximum hierarchy of 5 and 3 groups,
                    // the index becomes 9, so maintenance gets 9 and user cost gets 10.
                    subTreatmentIndex += grouping.Map.Count;

                    // The group items are added before any cost is summed. The later accumulation
                    // changes these same objects, so the totals show in GroupItems.
                    foreach (var item in grouping.Map.Values)
                    {
                        targetRecord.GroupItems.Add(item);
                    }

                    var costDictionary = IndexHelper.CreateIndex_TreatmentName_YearTreatmentCost(year);
                    foreach (var treatmentIdentity in sim.Template.TreatmentIdentities)
                    {
                        var name = treatmentIdentity.ShortDescription;
                        // A treatment with no cost entry for this year still gets an item, with
                        // value 0.
                        var value = costDictionary.ContainsKey(name) ? costDictionary[treatmentIdentity.ShortDescription] : 0;

                        targetRecord.Items.Add(new RecordItem(treatmentIdentity.Hierarchy, simulationName, simulationNameOrder,
                                    itemNameGenerator.GetUniqueName(treatmentIdentity.ShortDescription), value));
                        // The cast maps the treatment's stored Grouping value to a key of
                        // grouping.Map. A template treatment missing from the name index would
                        // throw here.
                        var groupType = (TreatmentGroupingType)treatmentDictionary[name].Grouping;
                        grouping.Map[groupType].Value += value;
                    }

                    // Each summary item takes the next index and then moves it forward, so the
                    // five or six summary items keep consecutive Hierarchy values.
                    var maintenanceItem = new RecordItem(subTreatmentIndex++, simulationName, simulationNameOrder,
                                    MAINTENANCE_COST, year.Maintenance);
                    targetRecord.Items.Add(maintenanceItem);
                    targetRecord.GroupItems.Add(maintenanceItem);

                    var userCostItem = new RecordItem(subTreatmentIndex++, simulationName, simulationNameOrder,
                                    USER_COST, year.UserCost);
                    targetRecord.Items.Add(userCostItem);
                    targetRecord.GroupItems.Add(userCostItem);

                    // Without the license the environmental item is skipped and uses no index, so
                    // the operational and surplus items each move down by one.
                    if (hasEnvParamLicense)
                    {
                        var sustainabilityItem = new RecordItem(subTreatmentIndex++, simulationName, simulationNameOrder,
                                   SUSTAINABILITY_COST, year.EnvironmentCost);
                        targetRecord.Items.Add(sustainabilityItem);
                        targetRecord.GroupItems.Add(sustainabilityItem);
                    }

                    var operationalItem = new RecordItem(subTreatmentIndex++, simulationName, simulationNameOrder,
                                    OPERATIONAL_COST, year.OperationalCost);
                    targetRecord.Items.Add(operationalItem);
                    targetRecord.GroupItems.Add(operationalItem);

                    var surplusItem = new RecordItem(subTreatmentIndex++, simulationName, simulationNameOrder,
                                    SURPLUS, year.Surplus);
                    targetRecord.Items.Add(surplusItem);
                    targetRecord.GroupItems.Add(surplusItem);
                }


            }
        }

        /// <summary>
        /// Creates the zero-valued grouping items for one simulation-year. It hands out consecutive
        /// Hierarchy values that start at the index it was given.
        /// </summary>
        private class SubTreatmentGroupingFactory : ITreatmentGroupingFactory<RecordItem>
        {
            private readonly string _simulationName;
            private readonly int _simulationNameOrder;
            private int _currentIndex;

            public SubTreatmentGroupingFactory(int startIndex, string simulationName, int simulationNameOrder)
            {
                _simulationName = simulationName;
                _simulationNameOrder = simulationNameOrder;
                _currentIndex = startIndex;
            }

            public RecordItem CreateItem(TreatmentGroupingType type)
            {
                // Each call takes the next index. The value starts at 0 and is filled later as
                // treatment costs are added to the grouping map.
                return new RecordItem(_currentIndex++, _simulationName, _simulationNameOrder, type.GetDisplayName(), 0.0);
            }
        }
    }
}
