/*
 * Turns the results of several simulation runs into per-year chart records, one Record per
 * service, OCI component, treatment and fixed cost category, each holding one RecordItem per
 * simulation and year. The constructor first builds every Record from the template of the first
 * comparison record, then walks each simulation's years (with a FirstYear prepended) and appends
 * computed items to the matching Record through name-keyed dictionaries. Service items carry plain
 * and network-measure-weighted averages, OCI items are computed per asset from conditions, and
 * treatment and cost items copy yearly amounts. CalculateCost later sums chosen Treatment records
 * into one "Overall" series, and a progress tracker is advanced once for setup and once per year.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Common.ProgressTracker;
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Helper;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    /// <summary>
    /// Holds every report record plus the ordered list of simulation names that the items'
    /// SimulationNameOrder values index into.
    /// </summary>
    [Serializable]
    public class CostByYearReportDs
    {
        /// <summary>
        /// Servie marks service and OCI component records, which keep labels; Treatment marks
        /// treatment and fixed cost records, the only ones CalculateCost can sum.
        /// </summary>
        public enum DataType
        {
            Servie,Treatment
        }
        /// <summary>
        /// One chart series: a category with a sort index and a display name, whose items are added
        /// one per simulation and year by the report constructor.
        /// </summary>
        [Serializable]
        public class Record
        {
            public Record(DataType type,int index, string name, string[] labels = null)
            {
                DataType = type;
                Index = index;
                Name = name;
                // Labels are stored only for Servie records; for Treatment records any labels
                // passed in are dropped and Labels stays null.
                if (type == DataType.Servie)
                    Labels = labels;
                _items = new List<RecordItem>();
                
            }

            public DataType DataType { get; set; }
            public int Index { get; set; }
            public string Name { get; set; }
            public string[] Labels { get; set; }
            /// <summary>
            /// Exposes the item list read-only as an enumeration; items are appended only through
            /// AddItem, in the order the constructor visits simulations and years.
            /// </summary>
            public IEnumerable<RecordItem> Items
            {
                get { return _items; }
            }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }

            IList<RecordItem> _items;



        }
        /// <summary>
        /// One data point of a series: the value for one simulation in one year, with optional
        /// secondary measures.
        /// </summary>
        [Serializable]
        public class RecordItem
        {
            /// <summary>
            /// Parameter order differs from property order: spNM comes before spC and NsNM before
            /// NsC, so callers must pass the weighted value before the plain average. The four Sp
            /// and Ns values default to -1, which the constructor also passes explicitly for items
            /// where they do not apply.
            /// </summary>
            public RecordItem(Record parent, string simulationName,
                int simulationNameOrder,
                int year,
                double value = 0,
                double value2 = 0,
                double spNM = -1,
                double spC = -1,
                double NsNM = -1,
                double NsC = -1)
            {
                SimulationName = simulationName;
                SimulationNameOrder = simulationNameOrder;
                Year = year;
                Value = value;
                Value2 = value2;
                Sp_AvgCount = spC;
                Sp_AvgNM = spNM;
                Ns_AvgCount = NsC;
                Ns_AvgNM = NsNM;
                Parent = parent;
            }

            public string SimulationName{get;set;}
            public int SimulationNameOrder { get; set; }
            public int Year{get;set;}
            public double Value{get;set;}
            public double Value2 {get;set;}
            public double Sp_AvgNM { get; set; }
            public double Sp_AvgCount { get; set; }
            public double Ns_AvgNM { get; set; }
            public double Ns_AvgCount { get; set; }
            /// <summary>
            /// Points back to the owning Record, or to the temporary "Overall" record for items
            /// built by CalculateCost.
            /// </summary>
            public Record Parent {get; private set; }

        }
        /// <summary>
        /// These field names equal the RecordItem property names, so they can be used to look up
        /// those properties by name.
        /// </summary>
        public const string SERIES_NAME = "SimulationName";
        public const string ARGUMENT_NAME = "Year";
        public const string AVERAGE_SCORE_FIELD_NAME = "Value";
        public const string AVERAGE_SP_FIELD_NAME = "Sp_AvgCount";
        public const string AVERAGE_Ns_FIELD_NAME = "Ns_AvgCount";
        public const string NETWORK_MEASURE_FIELD_NAME = "Value2";
        public const string SP_NETWORK_MEASURE_FIELD_NAME = "Sp_AvgNM";
        public const string Ns_NETWORK_MEASURE_FIELD_NAME = "Ns_AvgNM";
        /// <summary>
        /// The fixed cost record names are used both as Record names and as keys into the cost
        /// dictionary, so the lookups in the year loop depend on these exact strings.
        /// </summary>
        public const string MAINTENANCE_COST_NAME = "Maintenance Cost";
        public const string USER_COST_NAME = "User Cost";
        public const string OPERATIONAL_COST_NAME = "Operational Cost";
        public const string SURPLUS_NAME = "Surplus";
        /// <summary>
        /// An instance field, not a constant, but its initializer runs before the constructor body,
        /// so the value is already set when the constructor reserves and uses it.
        /// </summary>
        public string SUSTAINABILITY_COST_NAME = "Environmental Cost";

        /// <summary>
        /// Filled only by the constructor, in creation order: services, OCI components, treatments,
        /// then the fixed cost records.
        /// </summary>
        IList<Record> _records;
        public IEnumerable<Record> Records
        {
            get { return _records; }
        }
        
        /// <summary>
        /// Filled in the order simulations are processed, with unique names; an item's
        /// SimulationNameOrder is its position in this list, and CalculateCost reads positions from
        /// it again.
        /// </summary>
        public IList<string> SimulationNames { get; set; }
        /// <summary>
        /// Local time at which the report data was built.
        /// </summary>
        public DateTime CreateDate { get; private set; }

        public CostByYearReportDs(IEnumerable<IGroupRecord> comparisonRecords, bool hasEnvParamLicense = false)
            : this(null, comparisonRecords, hasEnvParamLicense) { }

        /// <summary>
        /// The tracker may be null, in which case progress is simply not reported; with no
        /// comparison records no Record is created and Records and SimulationNames stay empty.
        /// </summary>
        public CostByYearReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonRecords, bool hasEnvParamLicense = false)
        {

            CreateDate = DateTime.Now;

            //Create Dict or helpers
            Dictionary<string, Record> deCalculateDicts = new Dictionary<string,Record>();
            Dictionary<string, Record> treatmentDicts = new Dictionary<string, Record>();
            // Keyed by the fixed cost names, so the year loop can find each cost record without
            // searching _records.
            Dictionary<string, Record> maintenanceCalculator  = new Dictionary<string,Record>();
            _records = new List<Record>();
            SimulationNames = new List<string>();

            // Maps a service name to its identity; the condition loop indexes it directly, so a
            // condition whose service name is missing here throws.
            Dictionary<string, IServiceIdentity> serviceNameIdentityMap = new Dictionary<string, IServiceIdentity>();

            int currentPasses = 1;
            // Total progress steps: one per comparison record plus one per result year of each
            // record.
            int maxPasses = comparisonRecords.Count();
            foreach (var record in comparisonRecords)
            {
                maxPasses += record.Result.Years.Count();
            }

            if (comparisonRecords.Any())
            {
                // All Records are shaped from the first record's template; later simulations are
                // looked up by name in these dictionaries, so their service, OCI and treatment
                // names must exist in this template.
                var template = comparisonRecords.First().Root.Template;
                
                serviceNameIdentityMap = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(template);

                // Service and OCI record names share this generator, so the two groups get
                // distinct display names from it.
                var UniqueSeriesNameGenerator = new UniqueNameGenerator();


                // The five fixed cost names are passed to the treatment name generator before any
                // treatment name, so a treatment whose description matches one of them is named by
                // the generator as a repeat. This keeps Treatment record names distinct, which the
                // name-keyed dictionary in CalculateCost needs. The environmental name is reserved
                // even without the license.
                var uniqueRecordNameGenerator = new UniqueNameGenerator();
                uniqueRecordNameGenerator.GetUniqueName("Operational Cost");
                uniqueRecordNameGenerator.GetUniqueName("Surplus");
                uniqueRecordNameGenerator.GetUniqueName("Maintenance Cost");
                uniqueRecordNameGenerator.GetUniqueName(SUSTAINABILITY_COST_NAME);
                uniqueRecordNameGenerator.GetUniqueName("User Cost");

                increasePasses(tracker, ref currentPasses, maxPasses);

                // OCI records are indexed right after the highest service hierarchy, and fixed
                // cost records right after the highest treatment hierarchy. For example, with
                // service hierarchies 0..4 the first OCI record gets index 5; with no services it
                // starts at 0.
                int currentIndex = (template.ServiceIdentities.Any() ? (template.ServiceIdentities.Max(o => o.Hierarchy) + 1) : 0);
                int currentTreatmentIndex = (template.TreatmentIdentities.Any() ? (template.TreatmentIdentities.Max(o => o.Hierarchy)) + 1 : 0);

               
                
                //deCalculateData
                foreach (var serviceIdentity in template.ServiceIdentities)
                {
                    string serviceName = serviceIdentity.ShortDescription;
                    // The dictionary is keyed by the raw short description, not the generated
                    // display name, because the year loop looks records up by the description; two
                    // services with the same description would make Add throw.
                    Record record = new Record(DataType.Servie, serviceIdentity.Hierarchy, UniqueSeriesNameGenerator.GetUniqueName(serviceName), serviceIdentity.Labels);
                    _records.Add(record);
                    deCalculateDicts.Add(serviceName, record);
                }
                
                //oci
                foreach (var oci in template.OciComponents)
                {
                    string serviceName = oci.ShortDescription;
                    // The display name goes through Constants.SiDisplayName before the generator,
                    // while the dictionary key stays the raw description and shares the dictionary
                    // with services.
                    Record record = new Record(DataType.Servie, currentIndex, UniqueSeriesNameGenerator.GetUniqueName(Constants.SiDisplayName(oci.ShortDescription)), oci.Labels);
                    _records.Add(record);
                    deCalculateDicts.Add(serviceName, record);
                    currentIndex++;
                }
                
                //treatment
                foreach (var treat in template.TreatmentIdentities)
                {
                    string treatmentName = treat.ShortDescription;
                    // Treatments keep their own hierarchy value as index and receive no labels.
                    Record record = new Record(DataType.Treatment, treat.Hierarchy, uniqueRecordNameGenerator.GetUniqueName(treatmentName));
                    _records.Add(record);
                    treatmentDicts.Add(treatmentName, record);
                }
                // One variable is reused for each fixed cost record; each is added to both
                // _records and maintenanceCalculator before it is replaced.
                Record maintenance = null;

                //maintenance
                maintenance = new Record(DataType.Treatment, currentTreatmentIndex, MAINTENANCE_COST_NAME);
                _records.Add(maintenance);
                maintenanceCalculator.Add(MAINTENANCE_COST_NAME, maintenance);
                currentTreatmentIndex++;
                //user
                maintenance = new Record(DataType.Treatment, currentTreatmentIndex, USER_COST_NAME);
                _records.Add(maintenance);
                maintenanceCalculator.Add(USER_COST_NAME, maintenance);
                currentTreatmentIndex++;
                //sustainability
                if (hasEnvParamLicense)
                {
                    // The environmental cost record exists only with the license flag, and the
                    // year loop checks the same flag before adding its items, so the key is always
                    // present when it is read.
                    maintenance = new Record(DataType.Treatment, currentTreatmentIndex, SUSTAINABILITY_COST_NAME);
                    _records.Add(maintenance);
                    maintenanceCalculator.Add(SUSTAINABILITY_COST_NAME, maintenance);
                    currentTreatmentIndex++;
                }
                //operationalCost
                maintenance = new Record(DataType.Treatment, currentTreatmentIndex, OPERATIONAL_COST_NAME);
                _records.Add(maintenance);
                maintenanceCalculator.Add(OPERATIONAL_COST_NAME, maintenance);
                currentTreatmentIndex++;

                //surplus
                maintenance = new Record(DataType.Treatment, currentTreatmentIndex, SURPLUS_NAME);
                _records.Add(maintenance);
                maintenanceCalculator.Add(SURPLUS_NAME, maintenance);
                currentTreatmentIndex++;

            }

            // Gives each simulation a unique series name even when short descriptions repeat, so
            // SimulationNames.IndexOf finds the entry just added.
            UniqueNameGenerator uniqueRecordItemNameGenerator = new UniqueNameGenerator();
            foreach (var record in comparisonRecords)
            {
                var simulation = record.Root;
                var result = record.Result;
                LorlenoData data = new LorlenoData(simulation.GetLorlenoData());
                // ToDictionary throws if two assets share a UniqueAssetId; every later asset
                // lookup uses this map by indexer.
                var lorlenoUidAssetMap = data.ToDictionary(o => o.UniqueAssetId, o => o);
                // OCI settings are read from this simulation's own template, keyed by component
                // Oid.
                Dictionary<Guid, OSIInfo> osiCache = IndexHelper.CreateIndex_Osi_Info(simulation.Template.OciComponents);
                
                string simuName = uniqueRecordItemNameGenerator.GetUniqueName(simulation.ShortDescription);
                SimulationNames.Add(simuName);

                //Add first year
                var years = result.Years.ToList();
                // A FirstYear built from the simulation's data is inserted at position 0, so each
                // series starts with that point before the result years.
                var firstYear = new FirstYear(result, simulation, simulation.Data, null);
                years.Insert(0, firstYear);
                foreach (var year in years)
                {
                    increasePasses(tracker, ref currentPasses, maxPasses);
                    // Service condition rows and treatment costs for this year, indexed by name.
                    var costDataPerYear = IndexHelper.CreateIndex_ServiceName_YearService(year, false);
                    var tretMentCost = IndexHelper.CreateIndex_TreatmentName_YearTreatmentCost(year);
                    // The name was added to SimulationNames just before the year loop, so this is
                    // the current simulation's position in it.
                    int simuIndex = SimulationNames.IndexOf(simuName);

                    // Every asset of the simulation gets an entry, even one with no conditions
                    // this year, so the OCI loop visits all assets.
                    Dictionary<IAssetEntity, List<KeyValuePair<IServiceIdentity, int>>> assetConditionMap = new Dictionary<IAssetEntity,List<KeyValuePair<IServiceIdentity,int>>>();

                    //Create Condition map for asset
                    foreach (var asset in data)
                    {
                        var conditions = new List<KeyValuePair<IServiceIdentity, int>>();
                        assetConditionMap.Add(asset, conditions);
                    }

                    foreach (var condition in year.Conditions)
                    {
                        // Throws if a condition refers to an asset id missing from the simulation
                        // data or a service name missing from the first template's index.
                        IAssetEntity asset = lorlenoUidAssetMap[condition.UniqueAssetId];
                        IServiceIdentity serviceIidentity = serviceNameIdentityMap[condition.ServiceName];
                        int value = condition.Value;
                        assetConditionMap[asset].Add(new KeyValuePair<IServiceIdentity, int>(serviceIidentity, value));
                    }

                    foreach (var template in simulation.Template.ServiceIdentities)
                    {
                        // Services with no data in this year get no item for it.
                        if (costDataPerYear.ContainsKey(template.ShortDescription))
                        {
                            // Each pair below is a plain mean and a network-measure-weighted mean,
                            // sum(x * NM) / sum(NM). For values 3 and 5 with measures 10 and 30:
                            // average 4, weighted (30 + 150) / 40 = 4.5. If all measures are zero
                            // the double division yields NaN.
                            double averageScore = costDataPerYear[template.ShortDescription].Average(o => o.Value);

                            //Network Score
                            double networkScore = costDataPerYear[template.ShortDescription].Sum(o => o.Value * lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure)
                                / costDataPerYear[template.ShortDescription].Sum(o => lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure);

                            //Sp Average number
                            double spAverage = costDataPerYear[template.ShortDescription].Average(o => o.Sp);

                            //Sp NetworkScore
                            double spNetworkScore = costDataPerYear[template.ShortDescription].Sum(o => o.Sp * lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure)
                                / costDataPerYear[template.ShortDescription].Sum(o => lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure);

                            //Ns Average number
                            double NsAverage = costDataPerYear[template.ShortDescription].Average(o => o.Dm);

                            //Ns NetworkScore
                            double NsNetworkScore = costDataPerYear[template.ShortDescription].Sum(o => o.Dm * lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure)
                                / costDataPerYear[template.ShortDescription].Sum(o => lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure);

                            var record1 = deCalculateDicts[template.ShortDescription];
                            // Arguments follow the constructor order, so Value is the average,
                            // Value2 the weighted score, Sp_AvgNM and Ns_AvgNM the weighted Sp and
                            // Dm values, and Sp_AvgCount and Ns_AvgCount their plain averages.
                            record1.AddItem(new RecordItem(record1, simuName, simuIndex, year.Year, averageScore, networkScore, spNetworkScore, spAverage, NsNetworkScore, NsAverage));
                        }
                    }

                    // OCI scores are not read from the results; they are computed per asset from
                    // the service conditions collected above.
                    foreach (var template in simulation.Template.OciComponents)
                    {
                        double averageScore = 0;
                        double networkScore = 0;
                        double sp = 0;
                        double countAssetInSI = 0;
                        var oci = osiCache[template.Oid];
                        foreach (var item in assetConditionMap)
                        {
                            var asset = item.Key;
                            // A result of -1 excludes the asset from both sums. For assets scoring
                            // 2 and 4 with measures 1 and 3, the average is 6 / 2 = 3 and the
                            // weighted score is (2 + 12) / 4 = 3.5.
                            int value = SIFormula.Calculate(item.Value, oci.OsiRecords, oci.SiMethod).TransformOci();
                            if (value != -1)
                            {
                                averageScore += value;
                                networkScore += (value * asset.NetworkMeasure);
                                countAssetInSI += 1;
                                sp += asset.NetworkMeasure;
                            }
                        }
                       
                            // An item is added even when no asset qualified; then both divisions
                            // are 0 / 0 and give NaN. Sp and Ns are -1 as they do not apply here.
                            var record1 = deCalculateDicts[template.ShortDescription];
                            record1.AddItem(new RecordItem(record1, simuName, simuIndex, year.Year, averageScore / countAssetInSI, networkScore / sp, -1, -1, -1, -1));

                    }

                    foreach(var tret in simulation.Template.TreatmentIdentities)
                    {
                        // Treatments without a cost entry this year get no item, so treatment
                        // series can have gaps.
                        if(tretMentCost.ContainsKey(tret.ShortDescription))
                        {
                            double averageScore = tretMentCost[tret.ShortDescription];
                            var record1=treatmentDicts[tret.ShortDescription];
                            record1.AddItem(new RecordItem(record1, simuName, simuIndex, year.Year, averageScore,0,-1,-1,-1,-1));
                        }

                    }

                        #region ResultData
                        // Fixed cost items are added for every year with no existence check, as
                        // these records were all created in the setup step.
                        var recordm = maintenanceCalculator[MAINTENANCE_COST_NAME];
                        recordm.AddItem(new RecordItem(recordm, simuName, simuIndex, year.Year, year.Maintenance, 0, -1, -1, -1, -1));

                        var recordu = maintenanceCalculator[USER_COST_NAME];
                        recordu.AddItem(new RecordItem(recordu, simuName, simuIndex, year.Year, year.UserCost, 0, -1, -1, -1, -1));

                        // Same flag as at record creation, so the environmental record is present
                        // whenever this branch runs.
                        if (hasEnvParamLicense)
                        {
                            var records = maintenanceCalculator[SUSTAINABILITY_COST_NAME];
                            records.AddItem(new RecordItem(records, simuName, simuIndex, year.Year, year.EnvironmentCost, 0, -1, -1, -1, -1));
                        }

                        var recordo = maintenanceCalculator[OPERATIONAL_COST_NAME];
                        recordo.AddItem(new RecordItem(recordo, simuName, simuIndex, year.Year, year.OperationalCost, 0, -1, -1, -1, -1));

                        var records1 = maintenanceCalculator[SURPLUS_NAME];
                        records1.AddItem(new RecordItem(records1, simuName, simuIndex, year.Year, year.Surplus, 0, -1, -1, -1, -1));
                        #endregion
                }

            }
        }
        /// <summary>
        /// Sums Value across the named Treatment records, per year and simulation, into new items
        /// that belong to a temporary "Overall" record. Names with no matching Treatment record are
        /// skipped, and a name given twice is added twice. For example, asking for Maintenance Cost
        /// and User Cost with 100 and 50 for one simulation in one year yields one item with Value
        /// 150.
        /// </summary>
        public IEnumerable<RecordItem> CalculateCost(IEnumerable<string> valueNames)
        {
            Dictionary<KeyValuePair<int, string>, RecordItem> dataResult = new Dictionary<KeyValuePair<int, string>, RecordItem>();
            // ToDictionary throws if two Treatment records share a name, which the reserved names
            // in the constructor prevent for the fixed costs.
            var dictRecord = Records.Where(o => o.DataType == DataType.Treatment).ToDictionary(o=>o.Name);

            // Never added to Records; it only serves as Parent for the summed items.
            var recordData = new Record(DataType.Treatment, 0, "Overall");

            foreach (string valueName in valueNames)
            {
                if (dictRecord.ContainsKey(valueName) == true)
                {
                    foreach (var item in dictRecord[valueName].Items)
                    {
                        var key = new KeyValuePair<int, string>(item.Year, item.SimulationName);
                        RecordItem recordItem = null;
                        // Year and simulation name form the key, so items of different records for
                        // the same point are merged into one.
                        if (dataResult.ContainsKey(key))
                        {
                            recordItem = dataResult[key];
                        }
                        else
                        {
                            // Order is read again from SimulationNames, so it gives -1 if the list
                            // was replaced after construction without this name.
                            int simuIndex = SimulationNames.IndexOf(key.Value);
                            recordItem = new RecordItem(recordData, key.Value, simuIndex, key.Key);
                            dataResult.Add(key, recordItem);
                        }
                        // New items start with Value 0 from the constructor default, so the first
                        // addition sets the value.
                        recordItem.Value += item.Value;
                    }
                }
            }

            // Only year and simulation combinations present in at least one requested record
            // appear; an empty result comes back if no name matches.
            return dataResult.Values;
        }
        /// <summary>
        /// Reports the current pass before incrementing it, so the first call reports pass 1; the
        /// counter is passed by reference so the constructor's count advances.
        /// </summary>
        private void increasePasses(IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            
            // With no tracker only the counter advances, keeping pass numbering the same either
            // way.
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0);
                tracker.FinalizeCancellation();
            }
            
            currentPasses++;
        }
    }
}
