/*
 * Builds the data behind a funding report from a simulation and its analysis result. The data is
 * per-year value rows plus all-year totals, in three views (individual treatments, summed
 * treatment cost, treatment groupings), each paired with an environmental view, plus chart
 * selection filters. The constructor does all the work in one pass. It first creates TotalRecord
 * rows whose Hierarchy numbers fix display order. It then creates Record rows per year keyed like
 * their totals, sums each total over the rows sharing its key, and finally builds filters in
 * Hierarchy order. Record instances are shared between several lists, so a changed value shows in
 * every view holding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    /// <summary>
    /// All properties except GroupInterval have private setters or only getters, and the
    /// constructor fills every list.
    /// </summary>
    [Serializable]
    public class GeneralFundingReportDs : BaseReportDs
    {
        #region Constants

        /// <summary>
        /// These strings are the keys and default captions of the fixed rows, and all of them are
        /// passed to the name generator before any treatment or parameter description is.
        /// </summary>
        public const string TOTAL_TREATMENT_COST = "Total Treatment Cost";
        public const string MAINTENANCE_COST = "Maintenance Cost";
        public const string USER_COST = "User Cost";
        /// <summary>
        /// The text is "Environmental Cost", so rows keyed by this constant carry that text as both
        /// key and caption.
        /// </summary>
        public const string SUSTAINABILITY_COST = "Environmental Cost";
        public const string OPERATIONAL_COST = "Operational Cost";
        public const string SURPLUS = "Surplus";
        public const string TOTAL_COST = "Total Annual Cost";
        public const string BUDGET = "Budget";
        public const string AVAILABLE_FUNDING = "Available Funding";
        /// <summary>
        /// Grand total rows hold a year's total annual cost plus that year's surplus.
        /// </summary>
        public const string GRAND_TOTAL = "Grand Total";
        #endregion

        #region Data objects of the report

        #region Inner Class objects

        /// <summary>
        /// One row value for one year; each list holds a key once per year, and the totals sum
        /// those rows by key.
        /// </summary>
        [Serializable]
        public class Record
        {
            /// <summary>
            /// Only an empty string falls back to the key, and a null caption stays null; new
            /// Record(0, 2020, "Budget", 100) gets the caption "Budget".
            /// </summary>
            public Record(int hierarchy, int year, string key, double value, string caption = "")
            {
                Year = year;
                Hierarchy = hierarchy;
                Key = key;
                if (caption == "")
                {
                    caption = key;
                }

                Caption = caption;
                Value = value;
                // The constructor never takes a group name from its arguments.
                GroupName = string.Empty;
            }

            #region Properties

            public int Year { get; set; }

            public string Key { get; set; }

            public string Caption { get; set; }

            /// <summary>
            /// Copied from the matching TotalRecord, so yearly rows and their totals sort in the
            /// same order.
            /// </summary>
            public int Hierarchy { get; set; }

            public double Value { get; set; }

            public string GroupName { get; set; }

            #endregion

            #region Constants

            public struct Properties
            {
                /// <summary>
                /// nameof yields the text "Caption", a property name constant that follows the
                /// property if it is renamed.
                /// </summary>
                public const string Caption = nameof(Record.Caption);
            }

            #endregion


        }

        /// <summary>
        /// All-year row; its Value starts at 0 and the report constructor replaces it with the sum
        /// of the yearly rows sharing its Key.
        /// </summary>
        [Serializable]
        public class TotalRecord
        {
            /// <summary>
            /// As with Record, only an empty caption defaults to the key.
            /// </summary>
            public TotalRecord(int hierarchy, string key, double value, string caption = "")
            {
                Hierarchy = hierarchy;
                Key = key;
                if (caption == "")
                {
                    caption = key;
                }

                Caption = caption;
                Value = value;
            }

            #region Properties
            public string Key { get; set; }
            public string Caption { get; set; }
            public int Hierarchy { get; set; }
            public double Value { get; set; }

            #endregion

        }

        #endregion

        #region Bindings

        #region Records

        /// <summary>
        /// Per year: budget, available funding when rolling over, one row per treatment identity,
        /// maintenance, user, operational, total, surplus and grand total.
        /// </summary>
        private IList<Record> _records;
        public IEnumerable<Record> Records => _records;

        #endregion

        #region Surplus rollover

        /// <summary>
        /// When true, available funding rows are added and each year's surplus is carried into the
        /// next year's available funding.
        /// </summary>
        public bool SurplusRollover { get; private set; }

        #endregion

        #region Environmental Cost record

        /// <summary>
        /// One row per parameter identity per year, captioned "Name (Unit)".
        /// </summary>
        private IList<Record> _environmentalRecords;
        public IEnumerable<Record> EnvironmentalRecords => _environmentalRecords;

        #endregion

        #region Sum records

        /// <summary>
        /// Per year: the same fixed rows as the records list, but the treatments are collapsed into
        /// one total treatment cost row.
        /// </summary>
        private IList<Record> _sumRecords;

        public IEnumerable<Record> SumRecords => _sumRecords;

        /// <summary>
        /// One sustainability cost row per year, holding the sum of that year's environment costs.
        /// </summary>
        private IList<Record> _environmentalSumRecords;

        public IEnumerable<Record> EnvironmentalSumRecords => _environmentalSumRecords;

        /// <summary>
        /// Per year: budget, available funding when rolling over, one row per treatment grouping,
        /// then the remaining fixed rows.
        /// </summary>
        public BindingList<Record> GroupRecords
        {
            get;
            private set;
        }

        /// <summary>
        /// One row per parameter group per year, summing the costs of that group's parameters.
        /// </summary>
        public BindingList<Record> EnvironmentalGroupRecords
        {
            get;
            private set;
        }
        #endregion

        #region Total Records
        /// <summary>
        /// Treatment identity totals and fixed row totals, with no total treatment cost or grouping
        /// rows.
        /// </summary>
        private IList<TotalRecord> _totalRecords;
        public IEnumerable<TotalRecord> TotalRecords => _totalRecords;

        /// <summary>
        /// One total per parameter identity.
        /// </summary>
        private IList<TotalRecord> _environmentaltotalRecords;
        public IEnumerable<TotalRecord> EnvironmentalTotalRecords => _environmentaltotalRecords;

        /// <summary>
        /// Fixed row totals with treatments summed into total treatment cost.
        /// </summary>
        private IList<TotalRecord> _totalSumRecords;
        public IEnumerable<TotalRecord> TotalSumRecords => _totalSumRecords;

        /// <summary>
        /// Holds only the sustainability cost total.
        /// </summary>
        private IList<TotalRecord> _environmentaltotalSumRecords;
        public IEnumerable<TotalRecord> EnvironmentalTotalSumRecords => _environmentaltotalSumRecords;

        /// <summary>
        /// Grouping totals followed by the fixed row totals.
        /// </summary>
        public BindingList<TotalRecord> TotalGroupRecords
        {
            get;
            private set;
        }

        /// <summary>
        /// One total per parameter group; its Hierarchy is that of the group's first parameter.
        /// </summary>
        public BindingList<TotalRecord> EnvironmentalTotalGroupRecords
        {
            get;
            private set;
        }

        #endregion

        #region Selection filters

        /// <summary>
        /// Each of the six filter lists holds one filter per key of its matching total list, in
        /// Hierarchy order.
        /// </summary>
        private IList<ISelectionFilter> _selectionFilters;
        public IEnumerable<ISelectionFilter> SelectionFilters => _selectionFilters;

        private IList<ISelectionFilter> _selectionSumFilters;
        public IEnumerable<ISelectionFilter> SelectionSumFilters => _selectionSumFilters;

        public List<ISelectionFilter> SelectionGroupFilters
        {
            get;
            private set;
        }

        private IList<ISelectionFilter> _selectionEnvironmentFilters;

        public IEnumerable<ISelectionFilter> SelectionEnvironmentFilters => _selectionEnvironmentFilters;

        private IList<ISelectionFilter> _selectionEnvironmentSumFilters;
        public IEnumerable<ISelectionFilter> SelectionEnvironmentSumFilters => _selectionEnvironmentSumFilters;


        public List<ISelectionFilter> SelectionEnvironmentGroupFilters { get; private set; }
        #endregion

        
        /// <summary>
        /// Only stored; the environmental lists are built whether or not it is set.
        /// </summary>
        public bool HasEnvironmentParamLicense { get; private set; }
        #endregion

        #endregion

        /// <summary>
        /// Highest year found in the analysis result.
        /// </summary>
        public int MaxYear
        {
            get;
            private set;
        }

        /// <summary>
        /// Starts at 1 and is not read anywhere in this class.
        /// </summary>
        public int GroupInterval
        {
            get;
            set;
        }

        #region Constructor

        /// <summary>
        /// Passes a null tracker, so no progress or cancellation calls are made.
        /// </summary>
        public GeneralFundingReportDs(ISimulation sim, IAnalysisResult result, bool hasEnvParam = false)
            : this(null, sim, result, hasEnvParam) { }

        /// <summary>
        /// Preconditions: a budget for every result year, each treatment name matching a treatment
        /// ShortDescription, and each environment name and group matching a parameter's
        /// ShortDescription and Group. Otherwise a dictionary lookup throws KeyNotFoundException,
        /// and duplicate budget years make ToDictionary throw.
        /// </summary>
        public GeneralFundingReportDs(
            IProgressTracker tracker, ISimulation sim, IAnalysisResult result, bool hasEnvParam = false)
            : base(sim, result)
        {
            HasEnvironmentParamLicense = hasEnvParam;
            //Dictionary of year -> Budget
            var budgets = sim.Strategy.Budgets.ToDictionary(y => y.Year, y => y.BudgetValue);

            SurplusRollover = sim.SurplusRollover;

            // The returned names are discarded; these calls only matter for their effect on the
            // names the generator hands out later for treatments and parameters.
            UniqueNameGenerator nameGenerator = new UniqueNameGenerator();
            nameGenerator.GetUniqueName(BUDGET);
            nameGenerator.GetUniqueName(AVAILABLE_FUNDING);
            nameGenerator.GetUniqueName(TOTAL_TREATMENT_COST);
            nameGenerator.GetUniqueName(MAINTENANCE_COST);
            nameGenerator.GetUniqueName(USER_COST);
            nameGenerator.GetUniqueName(SUSTAINABILITY_COST);
            nameGenerator.GetUniqueName(OPERATIONAL_COST);
            nameGenerator.GetUniqueName(TOTAL_COST);
            nameGenerator.GetUniqueName(SURPLUS);
            nameGenerator.GetUniqueName(GRAND_TOTAL);
            //First build all the record objects
            _records = new List<Record>();
            _environmentalRecords = new List<Record>();
            _sumRecords = new List<Record>();
            _environmentalSumRecords = new List<Record>();
            _totalRecords = new List<TotalRecord>();
            _environmentaltotalRecords = new List<TotalRecord>();
            _totalSumRecords = new List<TotalRecord>();
            _environmentaltotalSumRecords = new List<TotalRecord>();

            _selectionFilters = new List<ISelectionFilter>();
            _selectionSumFilters = new List<ISelectionFilter>();
            _selectionEnvironmentFilters = new List<ISelectionFilter>();
            _selectionEnvironmentSumFilters = new List<ISelectionFilter>();

            GroupRecords = new BindingList<Record>();
            EnvironmentalGroupRecords = new BindingList<Record>();
            TotalGroupRecords = new BindingList<TotalRecord>();
            EnvironmentalTotalGroupRecords = new BindingList<TotalRecord>();

            SelectionGroupFilters = new List<ISelectionFilter>();
            SelectionEnvironmentGroupFilters = new List<ISelectionFilter>();

            // Starts at 1 so the first year reports pass 1 of passCount.
            int progressCounter = 1;
            int passCount = result.Years.Count();

            MaxYear = result.Years.Max(o => o.Year);
            GroupInterval = 1;
 
            // Maps treatment names to identities, used below to find each treatment's grouping.
            var treatmentNameIdDict = IndexHelper.CreateIndex_TreatmentName_TreatmentIdentity(sim.Template);
            // Hierarchy 0 and 1 put budget and available funding first, and treatment rows start
            // at 2.
            TotalRecord budgetRecord = new TotalRecord(0, BUDGET, 0);
            TotalRecord availableFundingRecord = new TotalRecord(1, AVAILABLE_FUNDING, 0);
            int index = 2;

            Dictionary<string, TotalRecord> treatmentTypeRecordDict = new Dictionary<string, TotalRecord>();
            foreach (ITreatmentIdentity identity in sim.Template.TreatmentIdentities)
            {
                string key = identity.ShortDescription;
                // The dictionary is keyed by the raw ShortDescription while the row uses the
                // generated name, and yearly rows reuse the row's Key so they still sum into it; a
                // repeated ShortDescription makes Add throw.
                string uniqueName = nameGenerator.GetUniqueName(key);
                TotalRecord record = new TotalRecord(index++, uniqueName, 0);
                _totalRecords.Add(record);
                treatmentTypeRecordDict.Add(key, record);
            }

            var totalTreatmentGroupingCollection = new TreatmentGroupingCollection<TotalRecord>
                (new TotalTreatmentGroupingFactory(index));
            // Moves past the grouping rows so the next Hierarchy values follow them.
            index += totalTreatmentGroupingCollection.Map.Count;

            // Reserves four slots for treatment, maintenance, user and sustainability cost; e.g.
            // three treatments (2-4) and two groupings (5, 6) give index 7 and environmentindex
            // 11.
            int environmentindex = index + 4;

            Dictionary<string, TotalRecord> environmenttreatmentTypeRecordDict = 
                new Dictionary<string, TotalRecord>();
            Dictionary<string, TotalRecord> environmenttreatmentGroupRecordDict = 
                new Dictionary<string, TotalRecord>();
            foreach (IParameterIdentity identity in sim.Template.ParameterIdentities)
            {
                string key = identity.ShortDescription;
                string uniqueName = nameGenerator.GetUniqueName(key);
                // For example, a parameter named CO2 with unit t gets the caption "CO2 (t)".
                string caption = $"{identity.Name} ({identity.Unit})";
                TotalRecord record = new TotalRecord(environmentindex++, uniqueName, 0, caption);
                _environmentaltotalRecords.Add(record);
                environmenttreatmentTypeRecordDict.Add(key, record);

                string groupname = identity.Group;
                // A group's total takes the Hierarchy of its first parameter, and later parameters
                // of the same group leave it unchanged.
                if (!environmenttreatmentGroupRecordDict.Keys.Contains(groupname))
                {
                    TotalRecord grouprecord = new TotalRecord(record.Hierarchy, identity.Group, 0);
                    environmenttreatmentGroupRecordDict.Add(identity.Group, grouprecord);
                }
            }

            // These four fill index to index+3, the reserved slots, while the last four continue
            // after the parameter rows.
            TotalRecord totaltreatmentCostRecord = new TotalRecord(index++, TOTAL_TREATMENT_COST, 0);
            TotalRecord maintenanceRecord = new TotalRecord(index++, MAINTENANCE_COST, 0);
            TotalRecord userCostRecord = new TotalRecord(index++, USER_COST, 0);
            TotalRecord sustainabilityCostRecord = new TotalRecord(index++, SUSTAINABILITY_COST, 0);
            TotalRecord operationalCostRecord = new TotalRecord(environmentindex++, OPERATIONAL_COST, 0);
            TotalRecord totalRecord = new TotalRecord(environmentindex++, TOTAL_COST, 0);
            TotalRecord surplusRecord = new TotalRecord(environmentindex++, SURPLUS, 0);
            TotalRecord grandTotalRecord = new TotalRecord(environmentindex, GRAND_TOTAL, 0);

            // This list gets no total treatment cost or sustainability row, because its treatment
            // detail is in the per-treatment rows added above.
            _totalRecords.Add(budgetRecord);
            if (SurplusRollover)
                _totalRecords.Add(availableFundingRecord);
            _totalRecords.Add(maintenanceRecord);
            _totalRecords.Add(userCostRecord);
            _totalRecords.Add(operationalCostRecord);
            _totalRecords.Add(totalRecord);
            _totalRecords.Add(surplusRecord);
            _totalRecords.Add(grandTotalRecord);

            // Same fixed rows as above, with the single total treatment cost row standing in for
            // the per-treatment rows.
            _totalSumRecords.Add(budgetRecord);
            if (SurplusRollover)
                _totalSumRecords.Add(availableFundingRecord);
            _totalSumRecords.Add(totaltreatmentCostRecord);
            _totalSumRecords.Add(maintenanceRecord);
            _totalSumRecords.Add(userCostRecord);
            _totalSumRecords.Add(operationalCostRecord);
            _totalSumRecords.Add(totalRecord);
            _totalSumRecords.Add(surplusRecord);
            _totalSumRecords.Add(grandTotalRecord);

            // The only row of this list.
            _environmentaltotalSumRecords.Add(sustainabilityCostRecord);

            // Grouping totals come first here, but filters are later built by Hierarchy rather
            // than by this insertion order.
            foreach (var groupRecord in totalTreatmentGroupingCollection.Map.Values)
            {
                TotalGroupRecords.Add(groupRecord);
            }

            TotalGroupRecords.Add(budgetRecord);
            if (SurplusRollover)
                TotalGroupRecords.Add(availableFundingRecord);
            TotalGroupRecords.Add(maintenanceRecord);
            TotalGroupRecords.Add(userCostRecord);
            TotalGroupRecords.Add(operationalCostRecord);
            TotalGroupRecords.Add(totalRecord);
            TotalGroupRecords.Add(surplusRecord);
            TotalGroupRecords.Add(grandTotalRecord);
            foreach (var groupRecord in environmenttreatmentGroupRecordDict.Values)
            {
                EnvironmentalTotalGroupRecords.Add(groupRecord);
            }

            // Starts at 0, so the first year's available funding equals its budget.
            double previousSurplus = 0.0;
            //Create Year slice Total record
            foreach (var year in result.Years)
            {
                // Reports one pass per year, then calls FinalizeCancellation before that year is
                // processed.
                if (tracker != null)
                {
                    tracker.UpdatePasses(progressCounter++, passCount);
                    tracker.FinalizeCancellation();
                }

                // The budget indexer throws if the year has no budget.
                Record yearBudgetRecord =
                    new Record(budgetRecord.Hierarchy, year.Year, budgetRecord.Key, budgets[year.Year]);
                _records.Add(yearBudgetRecord);

                Record yearAvailableFundingRecord = null;
                if (SurplusRollover)
                {
                    // Example: a budget of 100 with a previous surplus of 20 gives available
                    // funding of 120.
                    yearAvailableFundingRecord = new Record(availableFundingRecord.Hierarchy, year.Year,
                        availableFundingRecord.Key, budgets[year.Year] + previousSurplus);
                    _records.Add(yearAvailableFundingRecord);
                }
                // These dictionaries are rebuilt each year so every year gets its own zeroed rows.
                Dictionary<string, Record> treatmentTypeYearRecordDict = new Dictionary<string, Record>();
                Dictionary<string, Record> environmenttreatmentTypeYearRecordDict = new Dictionary<string, Record>();
                Dictionary<string, Record> environmenttreatmentGroupYearRecordDict = new Dictionary<string, Record>();
                foreach (ITreatmentIdentity identity in sim.Template.TreatmentIdentities)
                {
                    string key = identity.ShortDescription;
                    TotalRecord totalRecord2 = treatmentTypeRecordDict[key];
                    // Every treatment identity gets a row each year, left at 0 when the year has
                    // no such treatment.
                    Record record = new Record(totalRecord2.Hierarchy, year.Year, totalRecord2.Key, 0);
                    _records.Add(record);
                    treatmentTypeYearRecordDict.Add(key, record);
                }

                foreach (IParameterIdentity identity in sim.Template.ParameterIdentities)
                {
                    string key = identity.ShortDescription;
                    string caption = $"{identity.Name} ({identity.Unit})";
                    TotalRecord totalEnvironmentrecord = environmenttreatmentTypeRecordDict[key];
                    Record record = new Record(totalEnvironmentrecord.Hierarchy, year.Year, totalEnvironmentrecord.Key, 0, caption);
                    _environmentalRecords.Add(record);
                    environmenttreatmentTypeYearRecordDict.Add(key, record);

                    string groupname = identity.Group;
                    // One group row per group per year, added to the group list as soon as the
                    // group is first seen.
                    if (!environmenttreatmentGroupYearRecordDict.Keys.Contains(groupname))
                    {
                        Record grouprecord = new Record(record.Hierarchy, year.Year, identity.Group, 0);
                        EnvironmentalGroupRecords.Add(grouprecord);
                        environmenttreatmentGroupYearRecordDict.Add(groupname, grouprecord);
                    }
                }

                double treatmentCost = 0;
                // Treatments are looked up by TreatmentName against ShortDescription keys, and
                // several treatments with the same name add into one row.
                foreach (var treatment in year.Treatments)
                {
                    Record treatmentTypeYearRecord = treatmentTypeYearRecordDict[treatment.TreatmentName];
                    treatmentCost += treatment.Cost;
                    treatmentTypeYearRecord.Value += treatment.Cost;
                }

                double environmentCost = 0;
                // Each environment cost goes into its parameter row, its group row and the year's
                // environment sum.
                foreach (var environment in year.Environments)
                {
                    environmenttreatmentTypeYearRecordDict[environment.Name].Value += environment.Cost;
                    environmenttreatmentGroupYearRecordDict[environment.Group].Value += environment.Cost;
                    environmentCost += environment.Cost;
                }
                // Group rows are added to the list before their values are accumulated, which
                // works because the list holds the same instances that are summed into below.
                GroupRecords.Add(yearBudgetRecord);
                if (SurplusRollover)
                    GroupRecords.Add(yearAvailableFundingRecord);

                //Calculate group year record
                
                var treatmentGroupYearRecord = new TreatmentGroupingCollection<Record>(
                new TreatmentGroupingFactory(year.Year, totalTreatmentGroupingCollection));
                foreach (var groupRecord in treatmentGroupYearRecord.Map.Values)
                {
                    GroupRecords.Add(groupRecord);
                }
                foreach (var treatment in year.Treatments)
                {
                    ITreatmentIdentity identity = treatmentNameIdDict[treatment.TreatmentName];
                    // Example: two treatments of one grouping costing 30 and 20 leave that
                    // grouping's row for the year at 50.
                    treatmentGroupYearRecord.Map[(TreatmentGroupingType)identity.Grouping].Value += treatment.Cost;
                }

                // Uses the locally summed environment cost, while the annual total below uses
                // year.EnvironmentCost.
                _environmentalSumRecords.Add(new Record(sustainabilityCostRecord.Hierarchy, year.Year,
                    sustainabilityCostRecord.Key, environmentCost));

                Record treatmentTotalRecord =
                    new Record(totaltreatmentCostRecord.Hierarchy, year.Year, totaltreatmentCostRecord.Key,
                        treatmentCost);
                Record maintenanceCostRecord =
                    new Record(maintenanceRecord.Hierarchy, year.Year, maintenanceRecord.Key, year.Maintenance);
                Record userCost =
                    new Record(userCostRecord.Hierarchy, year.Year, userCostRecord.Key, year.UserCost);

                Record operationalCost = new Record(operationalCostRecord.Hierarchy, year.Year,
                    operationalCostRecord.Key, year.OperationalCost);

                // Example: treatment 50, maintenance 10, user 5, environment 3, operational 2
                // gives 70.
                double totalrecord = treatmentCost + year.Maintenance + year.UserCost +  year.EnvironmentCost +
                                     year.OperationalCost;
                Record total =
                    new Record(totalRecord.Hierarchy, year.Year, totalRecord.Key, totalrecord);

                Record surplus =
                    new Record(surplusRecord.Hierarchy, year.Year, surplusRecord.Key, year.Surplus);

                // With the totals above and a surplus of 30, the grand total is 100.
                Record grandTotal = new Record(grandTotalRecord.Hierarchy, year.Year, grandTotalRecord.Key,
                    totalrecord + year.Surplus);

                // The records list gets no yearly total treatment cost row, matching the totals
                // list that has none.
                _records.Add(maintenanceCostRecord);
                _records.Add(userCost);
                _records.Add(operationalCost);
                _records.Add(total);
                _records.Add(surplus);
                _records.Add(grandTotal);

                _sumRecords.Add(yearBudgetRecord);
                if (SurplusRollover)
                    _sumRecords.Add(yearAvailableFundingRecord);
                _sumRecords.Add(treatmentTotalRecord);
                _sumRecords.Add(maintenanceCostRecord);
                _sumRecords.Add(userCost);
                _sumRecords.Add(operationalCost);
                _sumRecords.Add(total);
                _sumRecords.Add(surplus);
                _sumRecords.Add(grandTotal);

                GroupRecords.Add(maintenanceCostRecord);
                GroupRecords.Add(userCost);
                GroupRecords.Add(operationalCost);
                GroupRecords.Add(total);
                GroupRecords.Add(surplus);
                GroupRecords.Add(grandTotal);

                // Carried only under rollover, so the next year's available funding is its budget
                // plus this year's surplus.
                if (SurplusRollover)
                    previousSurplus = year.Surplus;
            }

            //Apply aggregation
            foreach (TotalRecord totalRecord2 in _totalRecords)
            {
                // Each total is the sum of the yearly rows with the same key; budgets of 100, 120
                // and 90 total 310.
                totalRecord2.Value = _records.Where(o => o.Key == totalRecord2.Key).Sum(o => o.Value);
            }

            foreach (TotalRecord totalrecord2 in _environmentaltotalRecords)
            {
                totalrecord2.Value = _environmentalRecords.Where(o => o.Key == totalrecord2.Key).Sum(o => o.Value);
            }

            foreach (TotalRecord totalRecord2 in _totalSumRecords)
            {
                totalRecord2.Value = _sumRecords.Where(o => o.Key == totalRecord2.Key).Sum(o => o.Value);
            }

            // Grouping totals match yearly grouping rows by key, because the yearly factory copies
            // the key from these totals.
            foreach (TotalRecord totalrecord2 in TotalGroupRecords)
            {
                totalrecord2.Value = GroupRecords.Where(o => o.Key == totalrecord2.Key).Sum(o => o.Value);
            }

            foreach (TotalRecord totalrecord3 in _environmentaltotalSumRecords)
            {
                totalrecord3.Value = _environmentalSumRecords.Where(o => o.Key == totalrecord3.Key)
                    .Sum(o => o.Value);
            }

            // Each group total sums that group's row from every year.
            foreach (TotalRecord totalrecord4 in EnvironmentalTotalGroupRecords)
            {
                totalrecord4.Value = EnvironmentalGroupRecords.Where(o => o.Key == totalrecord4.Key)
                    .Sum(o => o.Value);
            }

            //Apply ordering
            foreach (TotalRecord totalRecord2 in _totalRecords.OrderBy(o => o.Hierarchy))
            {
                // Ordered by Hierarchy, so budget comes first; available funding gets a filter
                // only under rollover.
                if (SurplusRollover || totalRecord2.Key != AVAILABLE_FUNDING)
                    _selectionFilters.Add(new SelectionFilter(totalRecord2.Key));
            }

            foreach (TotalRecord totalRecord2 in _totalSumRecords.OrderBy(o => o.Hierarchy))
            {
                if (SurplusRollover || totalRecord2.Key != AVAILABLE_FUNDING)
                    _selectionSumFilters.Add(new SelectionFilter(totalRecord2.Key));
            }

            foreach (var total in TotalGroupRecords.OrderBy(o => o.Hierarchy))
            {
                if (SurplusRollover || total.Key != AVAILABLE_FUNDING)
                    SelectionGroupFilters.Add(new SelectionFilter(total.Key));
            }

            // Environmental filters have no exclusions and follow parameter order.
            foreach (TotalRecord total in _environmentaltotalRecords.OrderBy(o => o.Hierarchy))
            {
                _selectionEnvironmentFilters.Add(new SelectionFilter(total.Key));
            }

            foreach (TotalRecord total in _environmentaltotalSumRecords.OrderBy(o => o.Hierarchy))
            {
                _selectionEnvironmentSumFilters.Add(new SelectionFilter(total.Key));
            }

            foreach (TotalRecord total in EnvironmentalTotalGroupRecords.OrderBy(o => o.Hierarchy))
            {
                SelectionEnvironmentGroupFilters.Add(new SelectionFilter(total.Key));
            }
        }

        #endregion

        #region Nested Class
        /// <summary>
        /// Gives each created grouping total the next Hierarchy from startIndex, keyed by the
        /// grouping type's display name.
        /// </summary>
        private class TotalTreatmentGroupingFactory : ITreatmentGroupingFactory<TotalRecord>
        {
            private int _currentIndex;

            public TotalTreatmentGroupingFactory(int startIndex)
            {
                _currentIndex = startIndex;
            }
            public TotalRecord CreateItem(TreatmentGroupingType type)
            {
                // Each call uses one index, so consecutive groupings get consecutive hierarchies.
                return new TotalRecord(_currentIndex++, type.GetDisplayName(), 0);
            }
        }

        /// <summary>
        /// Creates a year's grouping row with the Hierarchy and Key of the matching total, so the
        /// yearly values sum into that total.
        /// </summary>
        private class TreatmentGroupingFactory : ITreatmentGroupingFactory<Record>
        {
            private readonly int _year;

            private readonly TreatmentGroupingCollection<TotalRecord> _collection;

            public TreatmentGroupingFactory(int year, TreatmentGroupingCollection<TotalRecord> collection)
            {
                _year = year;
                _collection = collection;
            }
            public Record CreateItem(TreatmentGroupingType type)
            {
                // Throws if the type has no entry in the totals collection.
                var treatment = _collection.Map[type];
                return new Record(treatment.Hierarchy, _year, treatment.Key, 0);
            }
        }
        #endregion

        public enum AggregationType
        {
            Total,
            Individual,
            Group
        }
    }
}
