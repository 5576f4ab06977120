/*
 * Builds a benefit-cost comparison data set from group records, each pairing a simulation root
 * with its analysis result. The constructor walks each simulation's years, with a built first year
 * placed in front. For every year it creates a Record holding one ServiceRecord per service
 * identity and per OCI component. Each ServiceRecord is split into score items from -1 to 6 that
 * add up the network measure and asset value of the assets landing on that score. Once
 * construction is done, Calculate must be called with user settings: it values each simulation's
 * year-0 record first, then prices every later year and its benefit against that baseline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    [Serializable]
    public class BenefitCostReportDs
    {
        /// <summary>
        /// Filled simulation by simulation in input order, and within a simulation the built first
        /// year comes first. So the first match on a simulation name is that simulation's
        /// first-year record.
        /// </summary>
        private readonly IList<Record> _records;
        /// <summary>
        /// Holds distinct simulation names; Calculate iterates these to find each simulation's
        /// year-0 baseline.
        /// </summary>
        private readonly IList<string> _simulationNames;

        /// <summary>
        /// Overwritten for every group record, so after construction it holds the last simulation's
        /// template BacklogThreshold.
        /// </summary>
        public int Threshold { get; private set; }

        public IEnumerable<Record> Records
        {
            get { return _records; }
        }

        public List<SimulationRecord> SimulationRecords { get; private set; }

        /// <summary>
        /// Seven entries for scores 0 to 6, with Rv stored as the helper's fraction times 100.
        /// Calculate reads the list at call time, so edits to these entries take effect.
        /// </summary>
        public List<RvPercentage> RvPercentages { get; private set; }

        /// <summary>
        /// Taken from the result years only, not the built first year; Max throws
        /// InvalidOperationException when there are no records or a result has no years.
        /// </summary>
        public int MaxYear { get; private set; }

        public List<String> ServiceOptions { get; private set; }

        public DateTime CreateDate { get; private set; }

        /// <summary>
        /// A null tracker is allowed, because increasePasses skips progress reporting when it has
        /// none.
        /// </summary>
        public BenefitCostReportDs(IEnumerable<IGroupRecord> comparisonRecords)
            : this(null, comparisonRecords)
        { }

        public BenefitCostReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonGroupRecords)
        {
            // Materialised once because the records are enumerated several times below (Sum, Max,
            // IndexOf, the main loop).
            var logs = comparisonGroupRecords.ToList();

            CreateDate = DateTime.Now;
            _simulationNames = new List<string>();
            ServiceOptions = new List<string>();
            _records = new List<Record>();
            SimulationRecords = new List<SimulationRecord>();

            RvPercentages =
                Enumerable.Range(0, 7)
                          .Select(score => new RvPercentage {Score = score, Rv = BenefitCostHelper.RvPercentage(score) * 100})
                          .ToList();
            int currentPasses = 1;
            // One pass per result year plus one per simulation for the built first year. For
            // example, two simulations with 5 years each give 12 passes, and currentPasses runs
            // from 1 to 12.
            int passes = logs.Sum(record => record.Result.Years.Count() + 1);

            MaxYear = logs.Max(o => o.Result.Years.Max(p => p.Year));

            // One generator serves the whole list, so simulation names come from it across all
            // roots rather than per root.
            var names = new UniqueNameGenerator();
            foreach (var log in logs)
            {
                // Created per simulation and keyed by (year, service name), so createServiceRecord
                // reuses a record only within one simulation.
                var serviceMap = new Dictionary<KeyValuePair<int, string>, ServiceRecord>();
                var root = log.Root;
                Threshold = root.Template.BacklogThreshold;
                var result = log.Result;
                var years = result.Years.ToList();
                // The first year is built from the root's own data and inserted at index 0, so it
                // is processed and recorded before the result years.
                var firstYear = new FirstYear(result, root, root.Data, null);
                years.Insert(0, firstYear);

                var name = names.GetUniqueName(root.ShortDescription);
                // Position of this group record in the materialised list; it becomes the record's
                // SimulationNameOrder.
                var order = logs.IndexOf(log);

                if (!_simulationNames.Contains(name))
                {
                    _simulationNames.Add(name);
                }

                var inflationrate = root.Strategy.InflationRate;
                var simulationRecord = new SimulationRecord(name, inflationrate);
                SimulationRecords.Add(simulationRecord);


                // Maps OCI component Oid to its OSI info; the lookup when filling serviceItemMap
                // throws if a component has no entry.
                Dictionary<Guid, OSIInfo> osiInfoMap = IndexHelper.CreateIndex_Osi_Info(root.Template.OciComponents);
                LorlenoDataMap lorlenoDataMap = new LorlenoDataMap(root.GetLorlenoData());

                foreach (var year in years)
                {
                    // The record is added before it is filled, so it exists in _records even if a
                    // later step in this year throws.
                    var record = new Record(name, order, year.Year);
                    _records.Add(record);

                    //Calculate progress
                    increasePasses(tracker, ref currentPasses, passes);

                    #region Map index: serviceName,[Assets]

                    // Groups this year's service conditions by service name for the SCI section
                    // below.
                    var yearServices = IndexHelper.CreateIndex_ServiceName_YearService(year, true);

                    #endregion

                    // Created fresh for every year, so service-name uniqueness is only enforced
                    // among the services of one year.
                    var uniqueNames = new UniqueNameGenerator();
                    #region Sci values

                    // Each service identity gets a ServiceRecord ordered by its Hierarchy. Every
                    // condition of this year for that service adds the asset's network measure and
                    // asset value to the score item equal to the condition value.
                    foreach (var identity in root.Template.ServiceIdentities)
                    {
                        var serviceName = identity.ShortDescription;
                        if (!ServiceOptions.Contains(serviceName))
                        {
                            ServiceOptions.Add(serviceName);
                        }

                        var serviceRecord = createServiceRecord(year, identity.Hierarchy, uniqueNames.GetUniqueName(serviceName), identity.Oid.ToString(), serviceMap, name);
                        record.AddService(serviceRecord);

                        // Creates the -1 to 6 score items on the record and returns them keyed by
                        // score, so they can be indexed by condition value.
                        var scores = createScoreRecords(serviceRecord, name);

                        if (yearServices.ContainsKey(serviceName))
                        {
                            foreach (var yearService in yearServices[serviceName])
                            {
                                var asset = lorlenoDataMap[yearService.UniqueAssetId];
                                // Indexing by the condition value assumes it lies in -1..6, the
                                // only keys createScoreRecords creates; any other value throws
                                // KeyNotFoundException, and an asset id missing from lorlenoDataMap
                                // fails the same way.
                                scores[yearService.Value].NetworkMeasure += asset.NetworkMeasure;
                                scores[yearService.Value].AssetValue += asset.AssetValue;
                            }
                        }
                    }

                    #endregion
                    #region Si values
                    // SI records are ordered after the largest service hierarchy. For example, a
                    // maximum hierarchy of 3 gives SI components 4, 5 and so on; with no service
                    // identities numbering starts at 0.
                    var order2 = root.Template.ServiceIdentities.Any() ? root.Template.ServiceIdentities.Max(o => o.Hierarchy) + 1 : 0;
                    var serviceItemMap = new Dictionary<OSIInfo, Dictionary<int, ServiceItem>>();

                    foreach (var ociComponent in root.Template.OciComponents)
                    {
                        // The SI record name is the display form of the component description,
                        // added to ServiceOptions like the service names above.
                        var serviceName = Constants.SiDisplayName(ociComponent.ShortDescription);
                        if (!ServiceOptions.Contains(serviceName))
                        {
                            ServiceOptions.Add(serviceName);
                        }

                        var serviceRecord = createServiceRecord(year, order2, uniqueNames.GetUniqueName(serviceName), ociComponent.Oid.ToString(), serviceMap, name);
                        // First allocation whose component Oid matches as a string; null when none
                        // matches, and that null is passed on to createScoreRecords.
                        var backlogAllocation = root.Template.BacklogAllocations.FirstOrDefault(item => item.OciComponentOid == ociComponent.Oid.ToString());
                        var scores = createScoreRecords(serviceRecord, name, backlogAllocation);
                        record.AddService(serviceRecord);
                        // Keyed by OSIInfo, so two components mapping to the same OSIInfo would
                        // make Add throw on the duplicate key.
                        serviceItemMap.Add(osiInfoMap[ociComponent.Oid], scores);

                        order2++;
                    }
                    #endregion
                    #region SI
                    // Indexes conditions by year, then by asset id, across all years including the
                    // first; only the current year's entries are read below.
                    var assetYearDict = IndexHelper.CreateIndex_AssetId_YearCondition(years);
                    var service_identityMap = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(root.Template);

                    // Every asset in the data map is scored for each SI component, including
                    // assets that have no condition this year.
                    foreach (var asset in lorlenoDataMap.Values)
                    {
                        var linkServiceList = new List<KeyValuePair<IServiceIdentity, int>>();

                        #region Store list of SCI and its condition value
                        // Assets without conditions this year keep an empty list, which is still
                        // passed to SIFormula.Calculate.
                        if (assetYearDict.ContainsKey(year.Year) && assetYearDict[year.Year].ContainsKey(asset.UniqueAssetId))
                        {
                            linkServiceList.AddRange(
                                assetYearDict[year.Year][asset.UniqueAssetId]
                                    .Select(
                                        condition => new { condition, serviceIdentity = service_identityMap[condition.ServiceName] })
                                    .Select(a => new { a, a.condition.Value })
                                    .Select(a => new KeyValuePair<IServiceIdentity, int>(a.a.serviceIdentity, a.Value)));
                        }

                        #endregion


                        #region Calculate OSI and assign to backlog
                        // For each SI component, the asset's linked conditions are combined by the
                        // component's formula and method, transformed to a score, and the asset's
                        // measure and value are added to that score's item. Each asset therefore
                        // lands in one score bucket per component.
                        foreach (var item in serviceItemMap)
                        {
                            var ociInfo = item.Key;
                            var scores = item.Value;
                            var serviceScore = OciTransformHelper.TransformOci(
                                                                               SIFormula.Calculate(linkServiceList, ociInfo.OsiRecords, ociInfo.SiMethod));

                            scores[serviceScore].NetworkMeasure += asset.NetworkMeasure;
                            scores[serviceScore].AssetValue += asset.AssetValue;
                        }

                        #endregion
                    }
                    #endregion

                    #region Cost calculation
                    // Treatment costs for this year; backlogCost stays 0 when the year has none.
                    var backlogByTreatmentDictionary = IndexHelper.CreateIndex_TreatmentName_YearTreatmentCost(year);
                    var backlogCost = 0.0;
                    if (backlogByTreatmentDictionary.Any())
                        backlogCost = backlogByTreatmentDictionary.Values.Sum();

                    // For example, operational 10, environment 2, user 3, backlog 5 and
                    // maintenance 4 give Cost 24 and TreatmentCost 5.
                    record.Cost = year.OperationalCost + year.EnvironmentCost + year.UserCost + backlogCost + year.Maintenance;
                    record.TreatmentCost = backlogCost;

                    #endregion
                }
            }

            // Runs only after all years are filled, because each item's percentage divides by its
            // service's final total network measure.
            foreach (var record in _records)
            {
                record.InitNetworkPercentage();
            }

            // TotalAssetValue comes from the first record of each simulation (the built first
            // year) and its "OSI (Service Index)" service record. It stays 0 when either is
            // missing.
            foreach (var simulationRecord in SimulationRecords)
            {
                var year0Record = _records.FirstOrDefault(r => r.SimulationName == simulationRecord.Name);
                if (year0Record != null)
                {
                    var osiRecord = year0Record.ServiceRecords.FirstOrDefault(s => s.ConditionName == "OSI (Service Index)");
                    if (osiRecord != null)
                    {
                        simulationRecord.TotalAssetValue = osiRecord.Items.Sum(s => s.AssetValue);
                    }
                }
            }
        }

        /// <summary>
        /// Reports the current pass and then calls FinalizeCancellation. The counter advances
        /// whether or not a tracker is present, so pass numbers stay aligned with the records
        /// created.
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
        /// Get-or-create keyed by (year, name). The index and oid are only used when a new record
        /// is created; an existing record keeps its original values.
        /// </summary>
        private ServiceRecord createServiceRecord(IAnalysisYear year, int index, string name, string oid, Dictionary<KeyValuePair<int, string>, ServiceRecord> recordMap, string simulationName)
        {
            ServiceRecord record;
            var key = new KeyValuePair<int, string>(year.Year, name);
            if (recordMap.ContainsKey(key))
            {
                record = recordMap[key];

            }
            else
            {
                record = new ServiceRecord(year.Year, index, name, oid, simulationName);
                recordMap.Add(key, record);
            }

            return record;
        }

        /// <summary>
        /// Adds eight items in score order -1, 0 to 5, then 6. Score -1 keeps the default
        /// allocation 1.0, and scores 0 to 6 take their allocation from the backlog allocation,
        /// which may be null.
        /// </summary>
        private Dictionary<int, ServiceItem> createScoreRecords(ServiceRecord record, string simulationName, IBacklogAllocation backlogAllocation = null)
        {
            var result = new Dictionary<int, ServiceItem>();
            var item = new ServiceItem(record, simulationName, -1);
            record.AddItem(item);
            result.Add(-1, item);
            for (var i = 0; i <= 5; i++)
            {
                var allocation = BacklogFundingReportDs.GetAllocation(backlogAllocation, score: i);
                item = new ServiceItem(record, simulationName, i, allocation);
                record.AddItem(item);
                result.Add(i, item);
            }
            var backlogAllow = BacklogFundingReportDs.GetAllocation(backlogAllocation, score: 6);
            item = new ServiceItem(record, simulationName, 6, backlogAllow);
            record.AddItem(item);
            result.Add(6, item);
            
            return result;
        }

        /// <summary>
        /// Method 1 selects the RV percentage method and any other value selects the backlog
        /// method. Baselines are computed in a first pass because every later year's benefit
        /// compares against its simulation's year-0 value.
        /// </summary>
        public void Calculate(UserDefineRecord userDefineRecord)
        {
            const int year0 = 0;
            
            var yearlyRecords = new Dictionary<string, Record>();
            var inflationRates = new Dictionary<string, double>();
            var totalRV = userDefineRecord.TotalRV;
            var threshold = userDefineRecord.Threshold;
            var conditionName = userDefineRecord.ConditionName;
            var calculateMethod = CalculationMethod.BacklogMethod;
            if (userDefineRecord.Method == 1)
                calculateMethod = CalculationMethod.RVPercentageMethod;

            var rvPercentages = RvPercentages.ToDictionary(rvPercentage => rvPercentage.Score, rvPercentage => rvPercentage.Rv);
            foreach (var simulationName in _simulationNames)
            {
                // A simulation without a record for year 0 gets no baseline, so its later years
                // are skipped by the ContainsKey check below.
                var year0Record = _records.FirstOrDefault(r => r.SimulationName == simulationName && r.Year == year0);
                if (year0Record != null)
                {
                    var inflationRate = 0.0;
                    // The rate stays 0 when inflation is off, and the item calculation treats only
                    // a rate above 0 as applying inflation.
                    if(userDefineRecord.ApplyInflation)
                        inflationRate = GetInflationRate(simulationName);

                    year0Record.CalculateCurrentValue(userDefineRecord.AssetValueInputMethod, totalRV, threshold, conditionName, calculateMethod, inflationRate, rvPercentages);

                    // Simulation names are kept distinct in _simulationNames, so these Adds do not
                    // meet a duplicate key.
                    yearlyRecords.Add(simulationName, year0Record);
                    inflationRates.Add(simulationName, inflationRate);
                }
            }

            foreach (var record in _records)
            {
                if (record.Year != year0 && yearlyRecords.ContainsKey(record.SimulationName))
                {
                    record.CalculateRatio(calculateMethod, userDefineRecord.AssetValueInputMethod, yearlyRecords[record.SimulationName], totalRV, threshold, conditionName, inflationRates[record.SimulationName], rvPercentages);
                }
            }
        }

        /// <summary>
        /// Returns 0 when no simulation record carries the name.
        /// </summary>
        private double GetInflationRate(string simulationName)
        {
            var simulationRecord = SimulationRecords.FirstOrDefault(s => s.Name == simulationName);
            if (simulationRecord == null)
            {
                return 0;
            }

            return simulationRecord.InflationRate;
        }

        [Serializable]
        public class UserDefineRecord
        {
            /// <summary>
            /// The defaults select the backlog method and user-entered asset value; ConditionName
            /// is left null, which matches no service record.
            /// </summary>
            public UserDefineRecord()
            {
                Method = 0;
                TotalRV = 0;
                Threshold = 0;
                ApplyInflation = false;
                AssetValueInputMethod = AssetValueInputMethod.UserInput;
            }
            public int Method { get; set; }
            public double TotalRV { get; set; }
            public int Threshold { get; set; }
            public bool ApplyInflation { get; set; }
            public string ConditionName { get; set; }
            public AssetValueInputMethod AssetValueInputMethod { get; set; }

        }
        [Serializable]
        public class Record
        {
            private readonly IList<ServiceRecord> _services;

            public Record(string name, int simulationNameOrder, int year)
            {
                SimulationName = name;
                SimulationNameOrder = simulationNameOrder;
                Year = year;

                _services = new List<ServiceRecord>();
            }

            public string SimulationName { get; private set; }

            public int SimulationNameOrder { get; private set; }

            public int Year { get; private set; }

            public double Ratio { get; set; }

            public double Benefit { get; set; }

            public double Cost { get; set; }

            public double TreatmentCost { get; set; }

            public double ValuePerYear { get; set; }

            public IList<ServiceRecord> ServiceRecords
            {
                get { return _services; }
            }

            public void AddService(ServiceRecord service)
            {
                _services.Add(service);
            }

            /// <summary>
            /// Every service is asked to compute, but only those whose ConditionName equals
            /// conditionName recompute. ValuePerYear sums just those services' ValuePerService.
            /// </summary>
            public void CalculateCurrentValue(AssetValueInputMethod assetValueMethod, double totalRV, int threshold, string conditionName, CalculationMethod method, double inflationRate, IDictionary<int, double> rvPercentages)
            {
                if (!ServiceRecords.Any())
                    return;

                foreach (var service in _services)
                {
                    service.CalculateCurrentValue(totalRV, threshold, conditionName, method, assetValueMethod, rvPercentages, inflationRate);
                }

                ValuePerYear = _services.Where(s => s.ConditionName == conditionName).Sum(serviceItem => serviceItem.ValuePerService);
            }

            /// <summary>
            /// Recomputes this year's value, then sets Benefit against the baseline record using
            /// the method's helper. Ratio is rounded to three places, so Benefit 1000 and Cost 300
            /// give 3.333. When Cost is exactly 0, Ratio keeps its previous value.
            /// </summary>
            public void CalculateRatio(CalculationMethod method, AssetValueInputMethod assetValueOption, Record year0Record, double totalRV, int threshold, string conditionName, double inflationRate, IDictionary<int, double> rvPercentages)
            {
                if (!ServiceRecords.Any())
                    return;

                CalculateCurrentValue(assetValueOption, totalRV, threshold, conditionName, method, inflationRate, rvPercentages);

                if (method == CalculationMethod.BacklogMethod)
                {
                    Benefit = BenefitCostHelper.CalculateBacklogBenefit(year0Record.ValuePerYear, ValuePerYear);
                }

                if (method == CalculationMethod.RVPercentageMethod)
                {
                    Benefit = BenefitCostHelper.CalculateRVPercentageBenefit(year0Record.ValuePerYear, ValuePerYear);
                }

                if (Cost.Equals(0.0))
                {
                    return;
                }

                Ratio = Math.Round(Benefit/Cost, 3);
            }

            public void InitNetworkPercentage()
            {
                if (!ServiceRecords.Any())
                    return;

                foreach (var serviceRecord in ServiceRecords)
                {
                    serviceRecord.InitNetworkPercentage();
                }
            }

            /// <summary>
            /// Sums the asset value of items scored above the threshold in the first service record
            /// with the given condition name. For example, threshold 3 counts scores 4, 5 and 6; it
            /// returns 0 when no record matches.
            /// </summary>
            public double GetTotalRecordAssetValue(int backlogThreashold, string conditionName)
            {
                var osiRecord =
                    ServiceRecords.FirstOrDefault(s => s.ConditionName == conditionName);

                if (osiRecord == null)
                {
                    return 0;
                }

                return osiRecord.Items.Where(s => s.Score > backlogThreashold).Sum(s => s.AssetValue);
            }
        }

        [Serializable]
        public class ServiceRecord
        {
            private readonly IList<ServiceItem> _items;

            public ServiceRecord(int year, int hierarchy, string serviceName, string oid, string simulationName)
            {
                Year = year;
                ConditionName = serviceName;
                Hierarchy = hierarchy;
                Oid = oid;
                SimulationName = simulationName;

                _items = new List<ServiceItem>();
            }

            public string ConditionName { get; set; }

            public string SimulationName { get; set; }

            public int Year { get; set; }

            public int Hierarchy { get; set; }

            public string Oid { get; set; }

            public double ValuePerService { get; set; }

            public IEnumerable<ServiceItem> Items
            {
                get { return _items; }
            }

            public void AddItem(ServiceItem item)
            {
                _items.Add(item);
            }
            /// <summary>
            /// Returns without change unless this record's ConditionName matches, so
            /// ValuePerService keeps any earlier value for other conditions. It is the sum of the
            /// items' ValuePerScore.
            /// </summary>
            public void CalculateCurrentValue(double totalRV, int threshold, string conditionName, CalculationMethod method, AssetValueInputMethod assetValueOption, IDictionary<int, double> rvPercentages, double inflationRate = 0.0)
            {
                if (!_items.Any())
                {
                    return;
                }

                if (ConditionName != conditionName)
                {
                    return;
                }
                foreach (var item in Items)
                {
                    item.CalculateCurrentValue(inflationRate, Year, totalRV, threshold, method, assetValueOption, rvPercentages);
                }

                ValuePerService = Items.Sum(serviceItem => serviceItem.ValuePerScore);
            }

            /// <summary>
            /// Each item gets its share of the service's total network measure. For example,
            /// measures 30 and 70 give 0.3 and 0.7; when the total is 0, each share is 0/0, which
            /// is NaN for doubles.
            /// </summary>
            public void InitNetworkPercentage()
            {
                if (!_items.Any())
                    return;

                var sumNetworkMeasure = Items.Sum(i => i.NetworkMeasure);

                foreach (var i in Items)
                {
                    i.NetworkPercentage = i.NetworkMeasure/sumNetworkMeasure;
                }
            }
        }

        [Serializable]
        public class ServiceItem
        {
            /// <summary>
            /// Allocation defaults to 1.0 when no backlog allocation value is given.
            /// </summary>
            public ServiceItem(ServiceRecord parent, string simulationName, int score, double allocation = 1.0)
            {
                Parent = parent;
                SimulationName = simulationName;
                Score = score;
                Allocation = allocation;
            }

            public ServiceRecord Parent { get; private set; }
            public string SimulationName { get; private set; }
            public int Score { get; private set; }
            public double ValuePerScore { get; set; }
            public double NetworkMeasure { get; set; }
            public double AssetValue { get; set; }
            public double NetworkPercentage { get; set; }
            public double Allocation { get; set; }

            /// <summary>
            /// With ImportValue the item's own AssetValue replaces the user total RV. Under the
            /// backlog method, only UserInput also uses NetworkPercentage; an input method other
            /// than the two handled leaves ValuePerScore unchanged. Under the RV percentage method,
            /// inflation is applied to the RV first, and the network percentage is used only for
            /// UserInput.
            /// </summary>
            public void CalculateCurrentValue(double inflationRate, int year, double totalRV, int threshold, CalculationMethod method, AssetValueInputMethod assetValueOption, IDictionary<int, double> rvPercentages)
            {
                var actualRV = totalRV;
                if(assetValueOption == AssetValueInputMethod.ImportValue)
                    actualRV = AssetValue;

                var isApplyInflation = inflationRate > 0;
                if (method == CalculationMethod.BacklogMethod)
                {
                    if (assetValueOption == AssetValueInputMethod.UserInput)
                    {
                        ValuePerScore = BacklogHelper.CalculateWithUserInput(isApplyInflation, inflationRate, year, actualRV,
                                                                          threshold, Score, Allocation, NetworkPercentage);
                    }
                    else if(assetValueOption == AssetValueInputMethod.ImportValue)
                    {
                        ValuePerScore = BacklogHelper.CalculateWithImportValue(isApplyInflation, inflationRate, year, actualRV, threshold, Score, Allocation);
                    }
                }
                else if (method == CalculationMethod.RVPercentageMethod)
                {
                    if (isApplyInflation)
                    {
                        actualRV = BacklogHelper.ApplyInflationToRV(actualRV, inflationRate, year);
                    }

                    var applyNetworkPercentage = assetValueOption == AssetValueInputMethod.UserInput;
                    ValuePerScore = BenefitCostHelper.CalculateWithRVPercentageMethod(applyNetworkPercentage, NetworkPercentage, actualRV, Score, rvPercentages);
                }
            }
        }

        /// <summary>
        /// Per-simulation data: the inflation rate is fixed at construction, and TotalAssetValue is
        /// set after the constructor's main loop.
        /// </summary>
        public class SimulationRecord
        {
            public string Name { get; private set; }

            public double TotalAssetValue { get; set; }

            public double InflationRate { get; private set; }

            public SimulationRecord(string simulationName, double inflationRate)
            {
                Name = simulationName;

                InflationRate = inflationRate;
            }
        }

        public enum CalculationMethod { BacklogMethod, RVPercentageMethod};

        /// <summary>
        /// Rv holds a percentage, as the helper's fraction times 100, for one condition score.
        /// </summary>
        public class RvPercentage
        {
            public int Score { get; set; }
            public double Rv { get; set; }
        }
    }
}
