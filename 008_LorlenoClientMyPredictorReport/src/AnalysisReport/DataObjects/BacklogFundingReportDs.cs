/*
 * Builds the data behind a backlog funding sub-report from a simulation and its analysis result.
 * The constructor walks a first-year entry plus every analysis year. For each of these it makes
 * one Record, and one ServiceRecord for each service identity and each OCI component. Each
 * ServiceRecord is split into score buckets -1 (N/A), 0 to 5 and 6 (EoL) that sum asset network
 * measure and asset value: service buckets use each asset's own condition, and OCI buckets use a
 * score combined from all of an asset's service conditions. Calculate must run afterwards with
 * user settings to fill network percentages, backlog values and movement against the year-0
 * backlog.
 */
namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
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
    using Lorleno.Common;
    using Lorleno.Common.Helper;
    using Lorleno.Common.ProgressTracker;

    /// <summary>
    /// Report data source for SubReport BacklogFundingReport
    /// </summary>
    [Serializable]
    public class BacklogFundingReportDs : BaseReportDs
    {
        public const string DefaultServiceIndex = "OSI (Service Index)";

        /// <summary>
        /// Passed to BacklogHelper in Calculate together with each service record's year.
        /// </summary>
        private readonly double _inflationRate;

        public BacklogFundingReportDs(ISimulation sim, IAnalysisResult result)
            : this(null, sim, result)
        {            
        }

        /// <summary>
        /// A null tracker skips progress reporting; otherwise the tracker is updated on every pass,
        /// including the inserted first year.
        /// </summary>
        public BacklogFundingReportDs(IProgressTracker tracker, ISimulation sim, IAnalysisResult result)
            : base(sim, result)
        {            
            var tempLorleno = sim.GetLorlenoData();
            // dataMap gives each asset's NetworkMeasure and AssetValue by unique asset id; every
            // asset in it lands in an OCI bucket for every year.
            var dataMap = new LorlenoDataMap(tempLorleno);

            _inflationRate = sim.Strategy.InflationRate;
            // Only stored here; Calculate and GetTotalAssetValue take their threshold as arguments
            // instead of reading this.
            Threshold = sim.Template.BacklogThreshold;

            // Stop Progress from Creating Data Source if Cancelled
            int currentPass = 1;
            int maximumPass = result.Years.Count();
            var yearList = result.Years.ToList();
            var firtYearAnalysyear = new FirstYear(result, sim, sim.Data, sim.Strategy);
            // The first-year entry goes to index 0, so its records come first in Records and
            // ServiceRecords, and the later FirstOrDefault lookups by name alone find this year's
            // record.
            yearList.Insert(0, firtYearAnalysyear);

            this.Records = new List<Record>();
            this.ServiceRecords = new List<ServiceRecord>();

            var indexOSI_Info = IndexHelper.CreateIndex_Osi_Info(sim.Template.OciComponents);
            foreach (var year in yearList)
            {
                if (tracker != null)
                {
                    tracker.UpdatePasses(currentPass, maximumPass);
                    tracker.FinalizeCancellation();
                }

                currentPass++;
                var itemRecord = new Record { Year = year.Year };
                this.Records.Add(itemRecord);

                // Keyed by (year, name) and recreated each year, so CreateRecord only reuses a
                // record made earlier in the same year.
                var serviceRecordItemMap = new Dictionary<KeyValuePair<int, string>, ServiceRecord>();
                var serviceRecordItemToListItems = new Dictionary<ServiceRecord, IEnumerable<ServiceRecordItem>>();

                // Every record name passes through this generator, created anew for each year,
                // before it becomes part of the (year, name) key.
                var kGenerator = new UniqueNameGenerator();

                // Service
                var index_serviceCondition_YearService = IndexHelper.CreateIndex_ServiceName_YearService(year, true);
                foreach (var condition in sim.Template.ServiceIdentities)
                {
                    var conditionName = condition.ShortDescription;
                    var serviceRecord = this.CreateRecord(year, kGenerator.GetUniqueName(conditionName), serviceRecordItemMap);

                    // A null allocation gives every bucket an Allocation of 1.
                    var items = CreateScores(serviceRecord, null);
                    serviceRecordItemToListItems.Add(serviceRecord, items.Values);

                    // A service with no conditions this year keeps all its buckets at zero.
                    if (index_serviceCondition_YearService.ContainsKey(conditionName))
                    {
                        foreach (var serviceCondition in index_serviceCondition_YearService[conditionName])
                        {
                            var asset = dataMap[serviceCondition.UniqueAssetId];
                            // serviceCondition.Value selects the bucket, so it must lie between -1
                            // and 6; a condition with Value 3 adds its asset's measure and value
                            // to the "3" item.
                            items[serviceCondition.Value].NetworkMeasure += asset.NetworkMeasure;
                            items[serviceCondition.Value].AssetValue += asset.AssetValue;
                        }
                    }
                }

                // OCI
                var mapOciRecord = new Dictionary<OSIInfo, Dictionary<int, ServiceRecordItem>>();
                foreach (var ociComponent in sim.Template.OciComponents)
                {
                    var serviceRecord = this.CreateRecord(
                        year, 
                        kGenerator.GetUniqueName(Constants.SiDisplayName(ociComponent.ShortDescription)), 
                        serviceRecordItemMap);

                    // Matched by the component's Oid as a string; with no match the allocation is
                    // null and every bucket gets 1.
                    var bkSetting = sim.Template.BacklogAllocations.FirstOrDefault(
                        b => b.OciComponentOid == ociComponent.Oid.ToString());

                    var items = CreateScores(serviceRecord, bkSetting);
                    serviceRecordItemToListItems.Add(serviceRecord, items.Values);

                    // indexOSI_Info must hold every component's Oid; the OSIInfo key carries the
                    // OsiRecords and SiMethod the computation below uses.
                    mapOciRecord.Add(indexOSI_Info[ociComponent.Oid], items);
                }

                // Computation                
                 var dispactingRecordInfo =
                    IndexHelper.CreateIndex_AssetId_YearCondition(yearList);

                 // Maps a condition's ServiceName to its IServiceIdentity; every ServiceName in
                 // the year index must appear here.
                 var mapService = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(sim.Template);
                // Every asset in dataMap is counted once in each OCI record for this year, even
                // with no conditions this year, in which case the formula receives an empty list.
                foreach (var infoItem in dataMap.Values)
                {
                    var sis = new List<KeyValuePair<IServiceIdentity, int>>();
                    // The index spans all years in yearList, so it is looked up by this year first
                    // and then by asset id.
                    if (dispactingRecordInfo.ContainsKey((int)year.Year)
                        && dispactingRecordInfo[(int)year.Year].ContainsKey(infoItem.UniqueAssetId))
                    {
                        sis.AddRange(
                            dispactingRecordInfo[(int)year.Year][infoItem.UniqueAssetId]
                            .Select(condition => new { condition, serviceIdentity = mapService[condition.ServiceName] })
                            .Select(a => new { a, score = a.condition.Value })
                            .Select(a => new KeyValuePair<IServiceIdentity, int>(a.a.serviceIdentity, a.score)));
                    }

                    foreach (var kvPair in mapOciRecord)
                    {
                        var osiInfo = kvPair.Key;
                        var siRecords = kvPair.Value;

                        var serviceCondition = SIFormula.Calculate(sis, osiInfo.OsiRecords, osiInfo.SiMethod);
                        // The transformed score is used as a bucket key, so it must be between -1
                        // and 6.
                        var score = OciTransformHelper.TransformOci(serviceCondition);

                        siRecords[score].NetworkMeasure += infoItem.NetworkMeasure;
                        siRecords[score].AssetValue += infoItem.AssetValue;
                    }
                }

                itemRecord.MaintenanceCost = year.Maintenance;
            } 

            // Last
            var defaultServiceRecord = this.ServiceRecords.FirstOrDefault(s => s.ConditionName == DefaultServiceIndex);
            // Sums all buckets, N/A and EoL included, of the first-year record named
            // DefaultServiceIndex; 0 when no record has that name.
            this.TotalAssetValue = defaultServiceRecord != null
                                ? defaultServiceRecord.Items.Sum(s => s.AssetValue)
                                : 0.0;
        }

        /// <summary>
        /// Returns the record already made for this year and name, or creates one, appends it to
        /// ServiceRecords and registers it, so a year's map never yields two records for one key.
        /// </summary>
        private ServiceRecord CreateRecord(IAnalysisYear year, string name, IDictionary<KeyValuePair<int, string>, ServiceRecord> serviceRecordItemMap)
        {
            var key = new KeyValuePair<int, string>((int)year.Year, name);
            if (serviceRecordItemMap.ContainsKey(key))
            {
                return serviceRecordItemMap[key];
            }

            var record = new ServiceRecord(year.Year, name);
            this.ServiceRecords.Add(record);
            serviceRecordItemMap.Add(key, record);
            return record;
        }

        /// <summary>
        /// Adds eight buckets to the record in the order -1, 0 to 5, 6 and returns them keyed by
        /// score; the N/A bucket keeps allocation 1, the others take GetAllocation for their score.
        /// </summary>
        private static Dictionary<int, ServiceRecordItem> CreateScores(ServiceRecord serviceRecord, IBacklogAllocation backlogAllocation)
        {
            var dic = new Dictionary<int, ServiceRecordItem>();

            var itemNa = new ServiceRecordItem(serviceRecord, "N/A", -1);
            serviceRecord.AddItem(itemNa);

            dic.Add(-1, itemNa);
            double allocationI;
            ServiceRecordItem serviceItemI;
            for (var i = 0; i <= 5; i++)
            {
                allocationI = GetAllocation(backlogAllocation, i);
                serviceItemI = new ServiceRecordItem(serviceRecord, i.ToString(CultureInfo.InvariantCulture), i, allocationI);

                serviceRecord.AddItem(serviceItemI);
                dic.Add(i, serviceItemI);
            }

            // EoL
            var allocation = GetAllocation(backlogAllocation, 6);
            var itemEol = new ServiceRecordItem(serviceRecord, "EoL", 6, allocation);
            serviceRecord.AddItem(itemEol);

            dic.Add(6, itemEol);
            return dic;
        }

        /// <summary>
        /// Returns 1 when there is no allocation object, no item list or no item for the score,
        /// else the first matching item's Allocation; with one item of Score 4 and Allocation 0.5,
        /// score 4 gives 0.5 and score 2 gives 1.
        /// </summary>
        public static double GetAllocation(IBacklogAllocation allocationObj, int score)
        {
            var allocation = 1d;

            if (allocationObj == null || allocationObj.BacklogAllocationListItems == null)
            {
                return allocation;
            }

            var item = allocationObj.BacklogAllocationListItems.FirstOrDefault(it => it.Score == score);
            if (item != null)
            {
                allocation = item.Allocation;
            }

            return allocation;
        }

        /// <summary>
        /// Fills network percent and backlog on every bucket, then per-year backlog and movement
        /// for records named userDefineRecord.ServiceIndex; it overwrites earlier results, so it
        /// can be rerun with new settings.
        /// </summary>
        public void Calculate(UserDefineRecord userDefineRecord)
        {
            foreach (var serviceRecord in ServiceRecords)
            {
                var assetAssetValue = userDefineRecord.AssetStockValue;
                // Total over the record's buckets; if it is 0, each NetworkPercent is 0/0, which
                // is NaN for doubles.
                var networkMeasureOfYear = serviceRecord.Items.Sum(o => o.NetworkMeasure);

                foreach (var serviceItem in serviceRecord.Items)
                {
                    serviceItem.NetworkPercent = serviceItem.NetworkMeasure / networkMeasureOfYear;
                    var assetValue = serviceItem.AssetValue;
                    var assetBacklog = 0d;

                    // ImportValue works from the bucket's own asset value, UserInput from the
                    // user's AssetStockValue and the bucket's network percent; any other method
                    // leaves the backlog at 0.
                    if (userDefineRecord.AssetValueMethod == AssetValueInputMethod.ImportValue)
                    {
                        assetBacklog = BacklogHelper.CalculateWithImportValue(userDefineRecord.WithInflation, _inflationRate, serviceRecord.Year, assetValue, userDefineRecord.BacklogThreashold, serviceItem.Score, serviceItem.Allocation);
                    }
                    else if (userDefineRecord.AssetValueMethod == AssetValueInputMethod.UserInput)
                    {
                        assetBacklog = BacklogHelper.CalculateWithUserInput(userDefineRecord.WithInflation, _inflationRate, serviceRecord.Year, assetAssetValue, userDefineRecord.BacklogThreashold, serviceItem.Score, serviceItem.Allocation, serviceItem.NetworkPercent);
                    }

                    serviceItem.AssetBackLogYearValue = assetBacklog;
                }
            }

            var assetBacklogValueOfYear0 = 0.0;
            // The baseline is the Year 0 record's backlog over scores above the threshold only, so
            // N/A (-1) never counts; with no such record it stays 0.
            ServiceRecord year0Record = this.ServiceRecords
                                        .FirstOrDefault(sr => sr.Year == 0 && sr.ConditionName == userDefineRecord.ServiceIndex);
            if (year0Record != null)
            {
                assetBacklogValueOfYear0 = year0Record.Items
                                            .Where(i => i.Score > userDefineRecord.BacklogThreashold)
                                            .Sum(s => s.AssetBackLogYearValue);
            }

            foreach (var record in Records)
            {
                var serviceRecord = this.ServiceRecords
                                        .FirstOrDefault(sr => sr.Year == record.Year && sr.ConditionName == userDefineRecord.ServiceIndex);
                if (serviceRecord != null)
                {
                    // Unlike the baseline this sums every bucket; movement is baseline minus it,
                    // so a baseline of 100 and a year backlog of 80 give 20.
                    var assetBacklogValue = serviceRecord.Items.Sum(serviceItem => serviceItem.AssetBackLogYearValue);

                    record.AssetBackLogValue = assetBacklogValue;
                    record.AssetMovementValue = assetBacklogValueOfYear0 - record.AssetBackLogValue;
                }                
            }            
        }

        /// <summary>
        /// Uses the first record with this name, which is the first year's, and sums asset value
        /// for scores above the threshold; threshold 3 counts buckets 4, 5 and 6 (EoL). Returns 0
        /// when no record has that name.
        /// </summary>
        public double GetTotalAssetValue(int backlogThreashold, string conditionName)
        {
            var serviceRecord = ServiceRecords.FirstOrDefault(s => s.ConditionName == conditionName);
            return serviceRecord == null ? 0 : serviceRecord.Items.Where(s => s.Score > backlogThreashold).Sum(s => s.AssetValue);
        }

        /// <summary>
        /// Gets or sets Threshold.
        /// </summary>
        public int Threshold { get; private set; }

        /// <summary>
        /// Set once, at the end of the constructor.
        /// </summary>
        public double TotalAssetValue { get; private set; }

        /// <summary>
        /// Gets or sets Records of YearAnalysis.
        /// </summary>
        public List<Record> Records { get; set; }

        /// <summary>
        /// Gets or sets ServiceItems.
        /// </summary>
        public List<ServiceRecordItem> ServiceItems { get; set; }

        /// <summary>
        /// Flat list over all years in creation order, each year's service records before its OCI
        /// records; lookups pair Year with ConditionName to pick one.
        /// </summary>
        public List<ServiceRecord> ServiceRecords { get; set; }

        /// <summary>
        /// One per year in the constructor's year list, first year first; the backlog fields are
        /// filled only by Calculate.
        /// </summary>
        [Serializable]
        public class Record
        {
            /// <summary>
            /// Gets or sets Year.
            /// </summary>
            public int Year { get; set; }

            /// <summary>
           /// Gets or sets AssetBackLogValue.
            /// </summary>
            public double AssetBackLogValue { get; set; }

            /// <summary>
            /// Year-0 backlog above the threshold minus this year's total backlog.
            /// </summary>
            public double AssetMovementValue { get; set; }

            public double MaintenanceCost { get; set; }
        }

        /// <summary>
        /// Settings for Calculate; the defaults are no inflation, threshold 3, the default service
        /// index, and UserInput with a stock value of 0.
        /// </summary>
        [Serializable]
        public class UserDefineRecord
        {
            /// <summary>
            /// Read only by the UserInput method.
            /// </summary>
            public double AssetStockValue { get; set; }

            public bool WithInflation { get; set; }

            /// <summary>
            /// Gets or sets BacklogThreashold.
            /// </summary>
            public int BacklogThreashold { get; set; }

            public string ServiceIndex { get; set; }

            public AssetValueInputMethod AssetValueMethod { get; set; }

            public UserDefineRecord()
            {
                this.AssetStockValue = 0;
                this.WithInflation = false;
                this.BacklogThreashold = 3;
                this.ServiceIndex = DefaultServiceIndex;
                AssetValueMethod = AssetValueInputMethod.UserInput;
            }
        }

        /// <summary>
        /// One year's score buckets for one service or OCI component, kept in the order they were
        /// added.
        /// </summary>
        [Serializable]
        public class ServiceRecord
        {
            private readonly IList<ServiceRecordItem> _items;

            public ServiceRecord(int year, string serviceName)
            {
                this.Year = year;
                this.ConditionName = serviceName;
                this._items = new List<ServiceRecordItem>();
            }

            public int Year { get; set; }

            public string ConditionName { get; set; }

            /// <summary>
            /// Exposed as a read-only sequence; AddItem is the only way to add a bucket.
            /// </summary>
            public IEnumerable<ServiceRecordItem> Items
            {
                get { return this._items; }
            }

            public void AddItem(ServiceRecordItem item)
            {
                this._items.Add(item);
            }
        }

        /// <summary>
        /// One score bucket: NetworkMeasure and AssetValue accumulate in the data source
        /// constructor, and NetworkPercent and AssetBackLogYearValue are set by Calculate.
        /// </summary>
        [Serializable]
        public class ServiceRecordItem
        {
            public ServiceRecordItem(ServiceRecord parent, string serviceName, int score, double allocation = 1)
            {
                this.ServiceName = serviceName;
                this.Score = score;
                this.NetworkPercent = 0;
                this.AssetBackLogYearValue = 0;
                this.Parent = parent;
                this.Allocation = allocation;
            }

            /// <summary>
            /// Gets or sets Score.
            /// </summary>
            public int Score { get; set; }

            /// <summary>
            /// Gets or sets Allocation.
            /// </summary>
            public double Allocation { get; set; }

            /// <summary>
            /// Gets or sets NetworkPercent.
            /// </summary>
            public double NetworkPercent { get; set; }

            /// <summary>
            /// Gets or sets NetworkMeasure.
            /// </summary>
            public double NetworkMeasure { get; set; }

            /// <summary>
            /// Gets or sets AssetValue.
            /// </summary>
            public double AssetValue { get; set; }

            /// <summary>
            /// Gets or sets AssetBackLogYearValue.
            /// </summary>
            public double AssetBackLogYearValue { get; set; }

            /// <summary>
            /// Gets or sets Parent.
            /// </summary>
            public ServiceRecord Parent { get; set; }

            /// <summary>
            /// Gets or sets Name.
            /// </summary>
            public string ServiceName { get; set; }
        }

        public class AssetValueRecord
        {
            public string ConditionName { get; set; }

            public string TotalAssetValue { get; set; }
        }        
    }
}
