/*
 * Builds chart data that compares several simulation results. The constructor turns each group
 * record's yearly analysis result into Record objects, one per service, OCI component, treatment
 * and fixed cost line, and adds RecordItems to them per simulation and year. Service records hold
 * a plain average and a network-measure weighted average of condition values, while treatment and
 * cost records hold a yearly amount. Record layout comes from the template of the first group
 * record only, and every record is matched to it by short description. After construction,
 * CalculateCost sums chosen treatment lines per year and simulation, and Calculate_UserDifneData
 * maps service values onto the seven-row stock/approval table to fill StockValue and CommApproval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    /// <summary>
    /// Holds the records built in the constructor and the user table. Calculate_UserDifneData
    /// writes into the stored items, so a second call overwrites the StockValue and CommApproval of
    /// the first.
    /// </summary>
    [Serializable]
    public class CommunityConsultationDs
    {
        /// <summary>
        /// These field-name constants equal the names of RecordItem properties (SimulationName,
        /// Year, Value, Value2, StockValue, CommApproval, PerProperty), so each string can name
        /// that property as a data field.
        /// </summary>
        public const string SERIES_NAME = "SimulationName";
        public const string ARGUMENT_NAME = "Year";
        public const string AVERAGE_SCORE_FIELD_NAME = "Value";
        public const string NETWORK_MEASURE_FIELD_NAME = "Value2";
        public const string STOCKVALUE_FIELD_NAME = "StockValue";
        public const string COMMAPPROVAL_FIELD_NAME = "CommApproval";
        public const string PERPROPERTY_FIELD_NAME = "PerProperty";

        /// <summary>
        /// All Record objects in creation order: services, OCI components, template treatments,
        /// then the fixed cost lines.
        /// </summary>
        private IList<Record> _records;
        /// <summary>
        /// Seven rows with ServiceIndex 0 to 6, filled in the constructor and read by
        /// Calculate_UserDifneData.
        /// </summary>
        private IList<UserDefineRecord> _userdefinerecords;
        /// <summary>
        /// Names of the fixed cost lines added after the template treatments; they are used
        /// directly as Record names, as keys in the constructor's lookup, and as possible
        /// valueNames for CalculateCost.
        /// </summary>
        public const string MAINTENANCE_COST_NAME = "Maintenance Cost";
        public const string USER_COST_NAME = "User Cost";
        public const string OPERATIONAL_COST_NAME = "Operational Cost";
        public const string SUSTAINABILITY_COST_NAME = "Environmental Cost";
        public const string SURPLUS_NAME = "Surplus";

        public IEnumerable<UserDefineRecord> UserRecords { get { return _userdefinerecords; } }
        public IEnumerable<Record> Records { get { return _records; } }

        /// <summary>
        /// Maps each simulation name from the generator to the position of its group record in the
        /// input list; CalculateCost reads it to give zero-filled items their order.
        /// </summary>
        public IDictionary<string, int> SimulationNames { get; set; }
        public DateTime CreateDate { get; private set; }

        /// <summary>
        /// Same as the tracker overload, with no progress reporting.
        /// </summary>
        public CommunityConsultationDs(IEnumerable<IGroupRecord> comparisonRecords, bool hasEnvParamLicense = false)
            : this(null, comparisonRecords, hasEnvParamLicense)
        {
        }

        /// <summary>
        /// The input is materialised once because it is counted, enumerated several times and
        /// searched with IndexOf. An empty sequence leaves Records and SimulationNames empty.
        /// </summary>
        public CommunityConsultationDs(Lorleno.Common.ProgressTracker.IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonGroupRecords, bool hasEnvParamLicense = false)
        {
            List<IGroupRecord> comparisonRecords = comparisonGroupRecords.ToList();
            CreateDate = DateTime.Now;

            // servicesInfo and treatmentInfo are keyed by raw short description, not by the
            // generated display name, so the per-year lookups match template names; Dictionary.Add
            // throws on a repeated short description.
            Dictionary<string, Record> servicesInfo = new Dictionary<string, Record>();
            Dictionary<string, Record> treatmentInfo = new Dictionary<string, Record>();
            // Keyed by the fixed cost-line constants.
            Dictionary<string, Record> domainTreatmentInfo = new Dictionary<string, Record>();
            _records = new List<Record>();

            SimulationNames = new Dictionary<string, int>();
            Dictionary<string, IServiceIdentity> serviceName_ServiceIdentityIndex = new Dictionary<string, IServiceIdentity>();
            _userdefinerecords = new List<UserDefineRecord>();
            // Fills the lookup table used by Calculate_UserDifneData: row i gives the asset stock
            // percent and community approval percent for service value i, falling from 100 and 65
            // at row 0 to 5 and 0 at row 6.
            for (int i = 0; i < 7; i++)
            {
                UserDefineRecord p = new UserDefineRecord();
                p.ServiceIndex = i;
                switch (i)
                {
                    case 0:
                        p.AssetStockPercent = 100;
                        p.CommunityApprovalPercent = 65;
                        break;

                    case 1:
                        p.AssetStockPercent = 95;
                        p.CommunityApprovalPercent = 60;
                        break;

                    case 2:
                        p.AssetStockPercent = 60;
                        p.CommunityApprovalPercent = 45;
                        break;

                    case 3:
                        p.AssetStockPercent = 40;
                        p.CommunityApprovalPercent = 30;
                        break;

                    case 4:
                        p.AssetStockPercent = 25;
                        p.CommunityApprovalPercent = 10;
                        break;

                    case 5:
                        p.AssetStockPercent = 10;
                        p.CommunityApprovalPercent = 5;
                        break;

                    case 6:
                        p.AssetStockPercent = 5;
                        p.CommunityApprovalPercent = 0;
                        break;
                }
                _userdefinerecords.Add(p);
            }
            //adjust total Progress
            int currentPasses = 1;
            // One pass per group record plus one per result year; for example, two records with 3
            // and 4 years give maxPasses 9.
            int maxPasses = comparisonRecords.Count();
            foreach (var record in comparisonRecords)
            {
                maxPasses += record.Result.Years.Count();
            }

            if (comparisonRecords.Any())
            {
                // Only the first record's simulation supplies the service index and the template
                // for every Record created below; later records must use the same short
                // descriptions, or the dictionary lookups in the year loop throw.
                ISimulation rootlinq = comparisonRecords.First().Root;
                serviceName_ServiceIdentityIndex = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(rootlinq.Template);

                UniqueNameGenerator serviceNameGenerator = new UniqueNameGenerator();
                UniqueNameGenerator treatmentNameGenerator = new UniqueNameGenerator();
                // The fixed cost-line names are passed to the treatment name generator before any
                // template treatment name is requested from it, so they are registered first; the
                // Environmental name is passed only when the licence flag is set, matching the
                // records created below.
                treatmentNameGenerator.GetUniqueName(OPERATIONAL_COST_NAME);
                if (hasEnvParamLicense)
                {
                    treatmentNameGenerator.GetUniqueName(SUSTAINABILITY_COST_NAME);
                }
                treatmentNameGenerator.GetUniqueName(SURPLUS_NAME);
                treatmentNameGenerator.GetUniqueName(MAINTENANCE_COST_NAME);
                treatmentNameGenerator.GetUniqueName(USER_COST_NAME);

                increasePasses(tracker, ref currentPasses, maxPasses);
                // Indexes for OCI components and for fixed cost lines continue after the highest
                // template hierarchy, so they sort after the template entries; service hierarchies
                // 1 to 4 put the first OCI component at 5. An empty list starts at 0.
                int serviceOrder = rootlinq.Template.ServiceIdentities.Any() ? rootlinq.Template.ServiceIdentities.Max(o => o.Hierarchy) + 1 : 0;
                int treatmentOrder = rootlinq.Template.TreatmentIdentities.Any() ? rootlinq.Template.TreatmentIdentities.Max(o => o.Hierarchy) + 1 : 0;

                //create information for services (both SI/OSI)
                foreach (IServiceIdentity si in rootlinq.Template.ServiceIdentities)
                {
                    string serviceName = si.ShortDescription;
                    // The display name comes from the generator, but the dictionary key stays the
                    // short description.
                    var info = new Record(DataType.Servie, si.Hierarchy, serviceNameGenerator.GetUniqueName(serviceName));
                    _records.Add(info);
                    servicesInfo.Add(serviceName, info);
                }

                foreach (IOciComponent si in rootlinq.Template.OciComponents)
                {
                    string serviceName = si.ShortDescription;
                    // OCI components share servicesInfo with service identities, so a component
                    // whose short description equals a service's makes Add throw; its display name
                    // is first passed through Constants.SiDisplayName.
                    var info = new Record(DataType.Servie, serviceOrder, serviceNameGenerator.GetUniqueName(Constants.SiDisplayName(si.ShortDescription)));
                    _records.Add(info);
                    servicesInfo.Add(serviceName, info);
                    serviceOrder++;
                }

                //create information for treatments
                foreach (ITreatmentIdentity ti in rootlinq.Template.TreatmentIdentities)
                {
                    string treatmentName = ti.ShortDescription;
                    var info = new Record(DataType.Treatment, ti.Hierarchy, treatmentNameGenerator.GetUniqueName(treatmentName));
                    _records.Add(info);
                    treatmentInfo.Add(treatmentName, info);
                }

                //create information for additional treatments//
                Record record = null;

                // Fixed cost lines are added as Maintenance, User, Environmental (only with the
                // licence), Operational, then Surplus, each taking the next index.
                record = new Record(DataType.Treatment, treatmentOrder, MAINTENANCE_COST_NAME);
                _records.Add(record);
                domainTreatmentInfo.Add(MAINTENANCE_COST_NAME, record);
                treatmentOrder++;

                record = new Record(DataType.Treatment, treatmentOrder, USER_COST_NAME);
                _records.Add(record);
                domainTreatmentInfo.Add(USER_COST_NAME, record);
                treatmentOrder++;

                if (hasEnvParamLicense)
                {
                    record = new Record(DataType.Treatment, treatmentOrder, SUSTAINABILITY_COST_NAME);
                    _records.Add(record);
                    domainTreatmentInfo.Add(SUSTAINABILITY_COST_NAME, record);
                    treatmentOrder++;
                }

                record = new Record(DataType.Treatment, treatmentOrder, OPERATIONAL_COST_NAME);
                _records.Add(record);
                domainTreatmentInfo.Add(OPERATIONAL_COST_NAME, record);
                treatmentOrder++;

                record = new Record(DataType.Treatment, treatmentOrder, SURPLUS_NAME);
                _records.Add(record);
                domainTreatmentInfo.Add(SURPLUS_NAME, record);
                treatmentOrder++;
            }

            // One generator serves all simulations, and SimulationNames.Add relies on it returning
            // distinct names for simulations with equal short descriptions.
            UniqueNameGenerator simulationNameGenerator = new UniqueNameGenerator();
            foreach (IGroupRecord comparisonRecord in comparisonRecords)
            {
                var lorlenoData = new LorlenoData(comparisonRecord.Root.GetLorlenoData());
                // Index of the simulation's assets by unique id; ToDictionary throws if two assets
                // share an id. Condition and service values are resolved to assets through it.
                var indexData = new
                {
                    lorlenoUidAssetMap = lorlenoData.ToDictionary(o => o.UniqueAssetId, o => o),
                };

                ISimulation sim = comparisonRecord.Root;
                Algorithm.Analysis.Result.IAnalysisResult result = comparisonRecord.Result;

                string simulationName = simulationNameGenerator.GetUniqueName(sim.ShortDescription);
                // Position of this record in the input list, stored with every item it produces.
                int simulationNameOrder = comparisonRecords.IndexOf(comparisonRecord);
                SimulationNames.Add(simulationName, simulationNameOrder);

                var osiIndex = IndexHelper.CreateIndex_Osi_Info(sim.Template.OciComponents);

                List<Algorithm.Analysis.Result.IAnalysisYear> lResultYears = result.Years.ToList();
                // A FirstYear built from the simulation's data is put in front of the analysis
                // years, so each simulation gets one more year of items, and one more progress
                // pass, than result.Years holds.
                FirstYear firstYear = new FirstYear(result, sim, sim.Data, null);
                lResultYears.Insert(0, firstYear);
                foreach (var resultYear in lResultYears)
                {
                    increasePasses(tracker, ref currentPasses, maxPasses);

                    // For Treatments
                    var treatmentCostValue = IndexHelper.CreateIndex_TreatmentName_YearTreatmentCost(resultYear);

                    // For Services                    
                    var servicesValue = IndexHelper.CreateIndex_ServiceName_YearService(resultYear, false);
                    // Every asset gets an entry, even one without conditions, so the OCI loop
                    // below visits all assets of the simulation.
                    var simlinks = new Dictionary<Data.Entity.IAssetEntity, List<KeyValuePair<IServiceIdentity, int>>>();

                    foreach (Data.Entity.IAssetEntity asset in lorlenoData)
                    {
                        var netWorkMeasure = new List<KeyValuePair<IServiceIdentity, int>>();
                        simlinks.Add(asset, netWorkMeasure);
                    }

                    // Groups this year's condition values by asset as (service identity, value)
                    // pairs; an asset id missing from the asset index, or a service name missing
                    // from the first template's index, throws KeyNotFoundException.
                    foreach (var s in resultYear.Conditions)
                    {
                        var asset = indexData.lorlenoUidAssetMap[s.UniqueAssetId];
                        var serviceIdentity = serviceName_ServiceIdentityIndex[s.ServiceName];
                        var value = s.Value;

                        simlinks[asset].Add(new KeyValuePair<IServiceIdentity, int>(serviceIdentity, value));

                    }

                    // Calculate for SI only
                    foreach (IServiceIdentity serviceIdentity in sim.Template.ServiceIdentities)
                    {
                        // Services with no values this year are skipped, so their Record has no
                        // item for that year and simulation.
                        if (servicesValue.ContainsKey(serviceIdentity.ShortDescription))
                        {
                            // Value is the plain mean and Value2 the mean weighted by asset
                            // NetworkMeasure: values 3 and 5 on assets with measures 10 and 30
                            // give 4 and (30 + 150) / 40 = 4.5. If all measures are zero, the
                            // weighted mean is NaN.
                            double averageValue = servicesValue[serviceIdentity.ShortDescription].Average(o => o.Value);
                            double networkMeasure =
                                servicesValue[serviceIdentity.ShortDescription]
                                .Sum(o => o.Value * indexData.lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure)
                                / servicesValue[serviceIdentity.ShortDescription]
                                .Sum(o => indexData.lorlenoUidAssetMap[o.UniqueAssetId].NetworkMeasure);

                            Record item = servicesInfo[serviceIdentity.ShortDescription];
                            item.AddItem(new RecordItem(item, simulationName, simulationNameOrder, resultYear.Year, averageValue, networkMeasure));
                        }
                    }

                    // Each asset's OCI value is computed from that asset's linked service values,
                    // the component's OSI records and its SI method, then transformed.
                    foreach (IOciComponent ociComponent in sim.Template.OciComponents)
                    {

                        double sum = 0;
                        double sum2 = 0;
                        double amsum = 0;
                        double nmsum = 0;
                        var osiInfo = osiIndex[ociComponent.Oid];
                        foreach (var simlink in simlinks)
                        {

                            var asset = simlink.Key;
                            var value = OciTransformHelper.TransformOci(SIFormula.Calculate(simlink.Value, osiInfo.OsiRecords, osiInfo.SiMethod));

                            // A transformed value of -1 leaves the asset out of both averages, so
                            // amsum and nmsum count only contributing assets; if none contribute,
                            // both results are 0/0, which is NaN.
                            if (value != -1)
                            {
                                sum += value;
                                sum2 += value * asset.NetworkMeasure;
                                amsum += 1;
                                nmsum += asset.NetworkMeasure;
                            }
                        }
                        // The same pair as for services: averValue is unweighted and weightValue
                        // is weighted by NetworkMeasure.
                        double averValue = sum / amsum;
                        double weightValue = sum2 / nmsum;
                        Record item = servicesInfo[ociComponent.ShortDescription];
                        item.AddItem(new RecordItem(item, simulationName, simulationNameOrder, resultYear.Year, averValue, weightValue));
                    }

                    // For Treatments
                    foreach (ITreatmentIdentity treatmentIdentity in sim.Template.TreatmentIdentities)
                    {
                        // Treatments absent from this year's cost index get no item; the cost goes
                        // into Value, and Value2 stays 0.
                        if (treatmentCostValue.ContainsKey(treatmentIdentity.ShortDescription))
                        {
                            double averageValue = treatmentCostValue[treatmentIdentity.ShortDescription];

                            Record item = treatmentInfo[treatmentIdentity.ShortDescription];
                            item.AddItem(new RecordItem(item, simulationName, simulationNameOrder, resultYear.Year, averageValue));
                        }
                    }

                    // Fixed cost lines get an item every year for every simulation, read from the
                    // year's totals; the Environmental line is written only with the licence,
                    // because its Record exists only then.
                    Record records = domainTreatmentInfo[MAINTENANCE_COST_NAME];
                    records.AddItem(new RecordItem(records, simulationName, simulationNameOrder, resultYear.Year, resultYear.Maintenance));

                    records = domainTreatmentInfo[USER_COST_NAME];
                    records.AddItem(new RecordItem(records, simulationName, simulationNameOrder, resultYear.Year, resultYear.UserCost));

                    if (hasEnvParamLicense)
                    {
                        records = domainTreatmentInfo[SUSTAINABILITY_COST_NAME];
                        records.AddItem(new RecordItem(records, simulationName, simulationNameOrder, resultYear.Year, resultYear.EnvironmentCost));
                    }

                    records = domainTreatmentInfo[OPERATIONAL_COST_NAME];
                    records.AddItem(new RecordItem(records, simulationName, simulationNameOrder, resultYear.Year, resultYear.OperationalCost));

                    records = domainTreatmentInfo[SURPLUS_NAME];
                    records.AddItem(new RecordItem(records, simulationName, simulationNameOrder, resultYear.Year, resultYear.Surplus));
                }
            }
        }
        /// <summary>
        /// Servie marks service and OCI component records; Treatment marks template treatments and
        /// fixed cost lines.
        /// </summary>
        public enum DataType { Servie, Treatment }

        [Serializable]
        public class Record
        {
            public Record(DataType type, int index, string name)
            {
                this.DataType = type;
                Index = index;
                Name = name;
                _items = new List<RecordItem>();
            }

            public DataType DataType { get; set; }
            /// <summary>
            /// Sort position: the template hierarchy for template entries, numbers after the
            /// highest hierarchy for OCI components and cost lines, and 0 for the Overall record in
            /// CalculateCost.
            /// </summary>
            public int Index { get; set; }
            public string Name { get; set; }

            private IList<RecordItem> _items;
            public IEnumerable<RecordItem> Items { get { return _items; } }

            public void AddItem(RecordItem item)
            {
                _items.Add(item);
            }
        }

        [Serializable]
        public class RecordItem
        {
            public RecordItem(Record parent, string simulationName, int simulationNameOrder, int year, double value = 0, double value2 = 0, double stockvalue = 0, double commapproval = 0, double perproperty = 0)
            {
                this.SimulationName = simulationName;
                this.SimulationNameOrder = simulationNameOrder;
                this.Year = year;
                this.Value = value;
                this.Value2 = value2;
                this.StockValue = stockvalue;
                this.CommApproval = commapproval;
                this.PerProperty = perproperty;
                this.Parent = parent;
            }
            public string SimulationName { get; set; }
            public int SimulationNameOrder { get; private set; }
            public int Year { get; set; }
            public double Value { get; set; }
            public double Value2 { get; set; }
            public double StockValue { get; set; }
            public double CommApproval { get; set; }
            public double PerProperty { get; set; }
            /// <summary>
            /// Back-reference to the owning Record; CalculateCost's sums all point at an Overall
            /// record that is not in Records.
            /// </summary>
            public Record Parent { get; private set; }
        }

        /// <summary>
        /// Sums the Value of the named treatment records per (year, simulation), adds zero items
        /// for missing years 1 to totYears of each listed simulation, then divides by rateableval.
        /// Names that are not treatment records are ignored. For example, Maintenance 100 plus User
        /// Cost 50 in one year gives Value 150, and rateableval 30 gives PerProperty 5.
        /// </summary>
        public IEnumerable<RecordItem> CalculateCost(IEnumerable<string> valueNames, int rateableval, List<string> simNames, int totYears)
        {
            Dictionary<KeyValuePair<int, string>, RecordItem> yearSimRecord = new Dictionary<KeyValuePair<int, string>, RecordItem>();
            // Treatment record names must be distinct here, since ToDictionary throws on a repeat.
            var treatmentRecords = Records.Where(o => o.DataType == DataType.Treatment).ToDictionary(o => o.Name, o => o);

            // Parent of every summed item; it is not added to Records.
            Record emptyRecord = new Record(CommunityConsultationDs.DataType.Treatment, 0, "Overall");

            foreach (var valueName in valueNames)
            {

                if (treatmentRecords.ContainsKey(valueName))
                {
                    foreach (var recordItem in treatmentRecords[valueName].Items)
                    {
                        KeyValuePair<int, string> yearSimulationKey = new KeyValuePair<int, string>(recordItem.Year, recordItem.SimulationName);
                        RecordItem cinfo = null;
                        if (yearSimRecord.ContainsKey(yearSimulationKey))
                        {
                            cinfo = yearSimRecord[yearSimulationKey];
                        }
                        else
                        {
                            // The new item takes its order from the first contributing record
                            // item; Value starts at 0 and accumulates.
                            cinfo = new RecordItem(emptyRecord, yearSimulationKey.Value, recordItem.SimulationNameOrder, yearSimulationKey.Key, 0, 0);
                            yearSimRecord.Add(yearSimulationKey, cinfo);
                        }

                        cinfo.Value += recordItem.Value;
                    }
                }

            }
            //add up any value not exist

            bool addupemptyyearSim = false;

            // Only years 1 to totYears are checked, so a pair outside that range appears only if
            // some treatment had a value for it. A simulation name missing from SimulationNames
            // throws KeyNotFoundException.
            foreach (var op in simNames)
            {
                for (int yr = 1; yr <= totYears; yr++)
                {
                    addupemptyyearSim = false;
                    foreach (var valueitem in yearSimRecord.Values)
                    {
                        if (valueitem.Year == yr && valueitem.SimulationName == op)
                        {
                            addupemptyyearSim = true;
                            break;
                        }
                    }
                    if (!addupemptyyearSim)
                    {
                        KeyValuePair<int, string> yearSimulationKey = new KeyValuePair<int, string>(yr, op);
                        int simulationNameOrder = SimulationNames[yearSimulationKey.Value];
                        RecordItem cinfo = new RecordItem(emptyRecord, yearSimulationKey.Value, simulationNameOrder, yearSimulationKey.Key, 0, 0);
                        yearSimRecord.Add(yearSimulationKey, cinfo);
                    }
                }
            }
            foreach (var record in yearSimRecord.Values)
            {
                // rateableval is an int converted to double, so the result keeps fractions; a zero
                // rateableval gives infinity or NaN instead of an exception.
                record.PerProperty = (record.Value) / (rateableval);
            }
            // Items come in Dictionary enumeration order, with no guaranteed year or simulation
            // order.
            return yearSimRecord.Values;
        }

        /// <summary>
        /// Reports the current pass before incrementing, so the first report carries 1; without a
        /// tracker, only the counter moves. With a tracker, FinalizeCancellation runs on every
        /// call, once per year processed.
        /// </summary>
        private void increasePasses(Lorleno.Common.ProgressTracker.IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0);
                tracker.FinalizeCancellation();
            }
            currentPasses++;
        }
        [Serializable]
        public class UserDefineRecord
        {
            public UserDefineRecord()
            {
                ServiceIndex = 0;
                AssetStockPercent = 0;
                CommunityApprovalPercent = 0;
            }
            public int ServiceIndex { get; set; }
            public double AssetStockPercent { get; set; }
            public double CommunityApprovalPercent { get; set; }
        }

        /// <summary>
        /// For every item of every service record, takes Value (graphtype 0) or Value2 (any other
        /// graphtype) and interpolates linearly between the table rows at its floor and ceiling.
        /// For example, 2.5 lies between rows 2 (60, 45) and 3 (40, 30): StockValue = (0.6 + (0.4 -
        /// 0.6) * 0.5) * TotalRV = 0.5 * TotalRV, and CommApproval = 37.5.
        /// </summary>
        public void Calculate_UserDifneData(double TotalRV, int graphtype)
        {
            double ServiceIndex = -1;
            double ServiceIndexStock = 0;
            double ServiceIndexApproval = 0;
            double ServiceIndexTw = 7;
            double ServiceIndexTwStock = 0;
            double ServiceIndexTwApproval = 0;
            double tovalue = 0;
            bool servicestatus = false;
            bool servicetwstatus = false;

            foreach (var record in Records)
            {
                if (record.DataType == DataType.Servie)
                {
                    foreach (RecordItem avlue in record.Items)
                    {

                        if (graphtype == 0)
                        {
                            tovalue = avlue.Value;
                        }
                        else
                        {
                            tovalue = avlue.Value2;
                        }

                        // Ceiling and floor pick the upper and lower table rows; they are equal
                        // when the value is a whole number.
                        ServiceIndex = Convert.ToDouble(Math.Ceiling(tovalue));
                        ServiceIndexTw = Convert.ToDouble(Math.Floor(tovalue));
                        // The item is rewritten on each row of the scan, and the last write, on
                        // row 6, uses both matched rows.
                        foreach (var r in UserRecords)
                        {
                            servicestatus = false;
                            servicetwstatus = false;
                            if (r.ServiceIndex == ServiceIndex)
                            {
                                // The stock percent becomes a fraction here so it can scale
                                // TotalRV, while approval stays a percent.
                                ServiceIndexStock = r.AssetStockPercent / 100;
                                ServiceIndexApproval = r.CommunityApprovalPercent;
                                servicestatus = true;
                            }
                            if (r.ServiceIndex == ServiceIndexTw)
                            {
                                ServiceIndexTwStock = r.AssetStockPercent / 100;
                                ServiceIndexTwApproval = r.CommunityApprovalPercent;
                                servicetwstatus = true;
                            }
                            if ((ServiceIndex - ServiceIndexTw) != 0)
                            {
                                avlue.StockValue = (ServiceIndexTwStock + (ServiceIndexStock - ServiceIndexTwStock) * ((tovalue - ServiceIndexTw) / (ServiceIndex - ServiceIndexTw))) * TotalRV;
                                avlue.CommApproval = ServiceIndexTwApproval + (ServiceIndexApproval - ServiceIndexTwApproval) * ((tovalue - ServiceIndexTw) / (ServiceIndex - ServiceIndexTw));
                            }
                            else
                            {
                                // For a whole number, both flags are set on the same row and only
                                // on that row, because they are reset each iteration; 4 gives
                                // StockValue 0.25 * TotalRV and CommApproval 10.
                                if (servicestatus)
                                {
                                    avlue.StockValue = ServiceIndexStock * TotalRV;
                                    avlue.CommApproval = ServiceIndexApproval;
                                }
                                if (servicetwstatus)
                                {
                                    avlue.StockValue = ServiceIndexTwStock * TotalRV;
                                    avlue.CommApproval = ServiceIndexTwApproval;
                                }

                            }
                        }
                    }
                }
            }
        }
    }
}
