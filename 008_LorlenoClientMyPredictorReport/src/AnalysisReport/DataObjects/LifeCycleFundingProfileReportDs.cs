/*
 * Builds the per-asset data behind a life-cycle funding report from a simulation and its analysis
 * result. The constructor indexes each analysis year's services, treatments, meta and user costs
 * by asset. It then walks every asset. For each result year it fills treatment, maintenance,
 * user-cost and environmental items, plus a risk item when the risk helper is valid and the asset
 * has service data. For each whole and half year point it fills service scores and derived SI
 * scores. Filter lists come from the same name generators in the same order as the items. It ends
 * with the NPW, EACF and total-cost passes, which callers can rerun later, NPW first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    /// <summary>
    /// Every nested record type is also marked Serializable, since binary serialization walks the
    /// whole object graph reachable from Records.
    /// </summary>
    [Serializable]
    public class LifeCycleFundingProfileReportDs : BaseReportDs
    {
        /// <summary>
        /// These two names are added to each record's treatment items every year, matched by name
        /// in CalculationNpw and added as treatment filters, so a change here affects all three.
        /// </summary>
        public const string MAINTENANCE_COST = "Maintenance Cost";
        public const string USER_COST = "User Cost";
        public const string ENVIRONMENTAL_COST = "Environmental Cost";


        /// <summary>
        /// These filter lists are built at the end of the constructor from the same identities and
        /// generators as the item names, so filter names can be matched against item names.
        /// </summary>
        public List<ISelectionFilter> SelectionFilters { get; set; }
        public List<ISelectionFilter> TreatmentSelectionFilters { get; set; }
        public List<ISelectionFilter> EnvironmentFiltersCost { get; set; }
        public List<ISelectionFilter> EnvironmentFiltersUsage { get; set; }
        public List<Record> Records { get; set; }
        public List<IRiskRating> RiskRatingList { get; set; }
        public ServiceProfileInfo ServiceProfileInfo { get; set; }

        public bool HasEnvParamLicense { get; private set; }

        /// <summary>
        /// Overload with no progress tracker; the tracker calls in the asset loop are skipped when
        /// it is null.
        /// </summary>
        public LifeCycleFundingProfileReportDs(ISimulation sim, IAnalysisResult result, bool hasEnvParam = false)
            : this(null, sim, result, hasEnvParam)
        {

        }

        /// <summary>
        /// Count of result years, excluding the prepended first year; CalculationEACF divides by
        /// it.
        /// </summary>
        private int _numberOfYears;

        /// <summary>
        /// Overwritten in the constructor with the risk helper's IsValid, so it ends true only when
        /// per-year risk scoring runs.
        /// </summary>
        public bool isCoFMapped = true;

        public LifeCycleFundingProfileReportDs(IProgressTracker tracker, ISimulation sim, IAnalysisResult result, bool hasEnvParam = false)
            : base(sim, result)
        {
            HasEnvParamLicense = hasEnvParam;

            // Records is sized from this wrapped data, and one Record is added per asset in
            // iteration order.
            LorlenoData lorlenoData = new LorlenoData(sim.GetLorlenoData());

            Records = new List<Record>(lorlenoData.Count);

            SelectionFilters = new List<ISelectionFilter>();
            TreatmentSelectionFilters = new List<ISelectionFilter>();
            EnvironmentFiltersCost = new List<ISelectionFilter>();
            EnvironmentFiltersUsage = new List<ISelectionFilter>();
            ServiceProfileInfo = new ServiceProfileInfo(sim.Model.ServiceSettings);

            // The service hierarchy max plus one is the first sort index for the derived SI items,
            // so they sort after every service. The Any and Count guards stop Max throwing on an
            // empty sequence.
            int serviceHrMax = sim.Template.ServiceIdentities.Any() ? sim.Template.ServiceIdentities.Max(o => o.Hierarchy) + 1 : 0;
            int assetSize = lorlenoData.Count;
            int assetCounter = 1;
            int treatmentHrMax = sim.Template.TreatmentIdentities.Count() > 0 ? sim.Template.TreatmentIdentities.Max(o => o.Hierarchy) : 0;
            int environmentHrMax = 0;
            if (sim.Template.ParameterIdentities.Count() > 0)
                environmentHrMax = sim.Template.ParameterIdentities.Max(o => o.Hierarchy);

            // Identities are ordered by Hierarchy so per-year items and filter names are generated
            // in the same order everywhere.
            var treatmentIdentities = sim.Template.TreatmentIdentities.OrderBy(o => o.Hierarchy).ToArray();
            var environmentIdentities = sim.Template.ParameterIdentities.OrderBy(o => o.Hierarchy).ToArray();
            var serviceIdentities = sim.Template.ServiceIdentities.OrderBy(o => o.Hierarchy).ToArray();
            RiskRatingList = sim.Template.RiskRatings.OrderBy(o => o.Hierarchy).ToList();
            // Risk scoring below depends on this helper. When IsValid is false, osiInfo stays null
            // and no risk items or max risk score are produced.
            var hasSIRule = new RiskHelper(sim);
            OSIInfo osiInfo = null;
            if (hasSIRule.IsValid)
            {
                osiInfo = new OSIInfo(hasSIRule.LoFIndex);
            }
            isCoFMapped = hasSIRule.IsValid;
            List<IAnalysisYear> yearList = result.Years.ToList();
            // The first year is prepended so the lookup indexes and the whole/half year points
            // also cover the base state. The per-year cost loop still iterates result.Years only.
            FirstYear firstYear = new FirstYear(result, sim, sim.Data);
            yearList.Insert(0, firstYear);
            _numberOfYears = result.Years.Count();

            //Index
            var yearService_Index = IndexHelper.CreateIndex_AssetId_YearCondition(yearList);
            var yearTreatment_Index = IndexHelper.CreateIndex_AssetId_YearTreatment(yearList);
            // Environment values come only from the first result year, which is index 1 after the
            // prepend. With no result years the index is empty.
            var yearEnvironment_Index = yearList.Count > 1
                ? IndexHelper.CreateIndex_AssetId_Environment(yearList[1])
                : new Dictionary<string, Dictionary<string, IAnalysisAssetEnvironment>>();
            var yearMeta_Index = IndexHelper.CreateIndex_AssetId_YearMeta(yearList);
            var yearUser_Index = IndexHelper.CreateIndex_AssetId_YearUserc(yearList);
            var serviceIdentity_Map = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(sim.Template);

            // Per-component SI settings keyed by OCI component Oid, read when each year point's SI
            // items are computed.
            var ociInfo = IndexHelper.CreateIndex_Osi_Info(sim.Template.OciComponents);

            foreach (IAssetEntity asset in lorlenoData)
            {
                // tracker is null when the shorter constructor is used. Otherwise progress is
                // reported once per asset, with a 1-based counter, before that asset's record is
                // built.
                if (tracker != null)
                {
                    tracker.UpdatePasses(assetCounter, assetSize);
                    tracker.FinalizeCancellation();
                }

                assetCounter++;

                Record record = new Record(asset.UniqueAssetId, asset.AssetName, asset.NetworkMeasure, asset.AverageOprationalCost, asset.AverageIncome);
                //Add Treatment
                record.TreatmentItems = new List<TreatmentRecordItem>(treatmentIdentities.Length);
                record.EnvironmentalCosts = new List<EnvironmentRecordItem>(environmentIdentities.Length);
                record.EnvironmentalUsages = new List<EnvironmentRecordItem>(environmentIdentities.Length);
                record.ServiceItems = new List<ServiceRecordItem>(serviceIdentities.Length);
                record.RiskRatingItems = new List<RiskRecordItem>();
                // The record is added before it is filled; its lists are populated in place below.
                Records.Add(record);

                // Fetched once per asset, so every year's environmental cost and usage items below
                // receive the same first-year values.
                var assetEnvironment = yearEnvironment_Index.ContainsKey(asset.UniqueAssetId)
                    ? yearEnvironment_Index[asset.UniqueAssetId].Values.ToList()
                    : new List<IAnalysisAssetEnvironment>();

                // Counts matched treatments across all years of this asset. Because it is a short,
                // it wraps above 32767 in the default unchecked context.
                short treatmentApplied = 0;
                foreach (var year in result.Years)
                {
                    // A fresh generator per year is seeded with MAINTENANCE_COST before the
                    // treatment names. This is the same sequence used for
                    // TreatmentSelectionFilters, so item and filter display names line up.
                    UniqueNameGenerator uniqueTreatment = new UniqueNameGenerator();
                    uniqueTreatment.GetUniqueName(MAINTENANCE_COST);
                    Dictionary<string, TreatmentRecordItem> dicTreatmentItems = new Dictionary<string, TreatmentRecordItem>();
                    Dictionary<string, EnvironmentRecordItem> dicEnvironmentCosts = new Dictionary<string, EnvironmentRecordItem>();
                    Dictionary<string, EnvironmentRecordItem> dicEnvironmentUsages = new Dictionary<string, EnvironmentRecordItem>();

                    foreach (var treatmentIdentity in treatmentIdentities)
                    {
                        // The item gets the generated display name, but the lookup dictionary is
                        // keyed by the raw ShortDescription, which is what analysis treatments are
                        // matched on. Two identities with the same ShortDescription make
                        // Dictionary.Add throw.
                        string Name_Key = treatmentIdentity.ShortDescription;
                        string Name = uniqueTreatment.GetUniqueName(Name_Key);
                        TreatmentRecordItem it = new TreatmentRecordItem(treatmentIdentity.Hierarchy, year.Year, Name, 0.0);

                        record.TreatmentItems.Add(it);
                        dicTreatmentItems.Add(Name_Key, it);
                    }

                    foreach (var environmentIdentity in environmentIdentities)
                    {
                        string name = environmentIdentity.Name;
                        // Cost items are labelled with the plain name and usage items with the
                        // name followed by the unit in parentheses. The same duplicate-name rule
                        // applies to both dictionaries.
                        string unit = environmentIdentity.Name + " (" + environmentIdentity.Unit + ")";
                        EnvironmentRecordItem cost = new EnvironmentRecordItem(environmentIdentity.Hierarchy, year.Year, name, 0.0, name);
                        record.EnvironmentalCosts.Add(cost);
                        dicEnvironmentCosts.Add(name, cost);

                        EnvironmentRecordItem usage = new EnvironmentRecordItem(environmentIdentity.Hierarchy, year.Year, name, 0.0, unit);
                        record.EnvironmentalUsages.Add(usage);
                        dicEnvironmentUsages.Add(name, usage);
                    }

                    // Maintenance and user cost get sort indexes just past both hierarchy maxima.
                    // With treatment max 3 and environment max 2, they get 6 and 7.
                    var maintenanceHr = (environmentHrMax + treatmentHrMax);
                    TreatmentRecordItem maintenance = new TreatmentRecordItem(
                        ++maintenanceHr, year.Year, MAINTENANCE_COST, 0);
                    record.TreatmentItems.Add(maintenance);

                    TreatmentRecordItem userCost = new TreatmentRecordItem(
                        ++maintenanceHr, year.Year, USER_COST, 0);
                    record.TreatmentItems.Add(userCost);

                    IDictionary<string, List<IAnalysisAssetTreatment>> treatments;

                    #region Treatment

                    // Analysis treatments whose name matches no identity are ignored. If one
                    // treatment appears twice for the asset in a year, the item keeps the last
                    // cost while the year total and treatmentApplied count both.
                    double totalTreatmentCost = 0;
                    treatments = yearTreatment_Index[year.Year];
                    foreach (var assetTreatment in treatments.ContainsKey(asset.UniqueAssetId) ? treatments[asset.UniqueAssetId] : new List<IAnalysisAssetTreatment>())
                    {
                        TreatmentRecordItem treatmentRecord = dicTreatmentItems.ContainsKey(assetTreatment.TreatmentName) ? dicTreatmentItems[assetTreatment.TreatmentName] : null;
                        if (treatmentRecord != null)
                        {
                            treatmentRecord.Cost = assetTreatment.Cost;
                            totalTreatmentCost += assetTreatment.Cost;

                            ++treatmentApplied;
                        }
                    }
                    #endregion

                    short indexer = 0;

                    double sumCost = 0;
                    double sumUsage = 0;

                    #region Environment
                    // Environment entries whose name matches no identity are skipped. Only the
                    // cost sum feeds TotalEnvironmentalCostByYear.
                    foreach (var ouEnvironment in assetEnvironment)
                    {
                        EnvironmentRecordItem costRecord = dicEnvironmentCosts.ContainsKey(ouEnvironment.Name) ? dicEnvironmentCosts[ouEnvironment.Name] : null;
                        EnvironmentRecordItem usageRecord = dicEnvironmentUsages.ContainsKey(ouEnvironment.Name) ? dicEnvironmentUsages[ouEnvironment.Name] : null;
                        if (costRecord != null)
                        {
                            costRecord.Value = ouEnvironment.Cost;
                            sumCost += ouEnvironment.Cost;
                        }

                        if (usageRecord != null)
                        {
                            usageRecord.Value = ouEnvironment.Usage;
                            sumUsage += ouEnvironment.Usage;
                        }
                        indexer++;
                    }

                    // Keyed by integer year, so Dictionary.Add throws if result.Years repeats a
                    // year.
                    record.TotalTreatmentCostByYear.Add((int)year.Year, totalTreatmentCost);
                    record.TotalEnvironmentalCostByYear.Add((int)year.Year, sumCost);
                    #endregion Environment  

                    #region Meta

                    // Maintenance cost stays 0 for a year with no meta entry for the asset; user
                    // cost below follows the same rule.
                    IDictionary<string, IAnalysisAssetMeta> yearMeta = yearMeta_Index[(int)year.Year];
                    if (yearMeta.ContainsKey(asset.UniqueAssetId))
                    {
                        IAnalysisAssetMeta assetMeta = yearMeta[asset.UniqueAssetId];
                        maintenance.Cost = assetMeta.MaintenanceCost;
                    }

                    //End-Meta={Calculate Maintenance_Cost}
                    #endregion Meta

                    #region User

                    IDictionary<string, IAnalysisAssetUser> yearUser = yearUser_Index[(int)year.Year];
                    if (yearUser.ContainsKey(asset.UniqueAssetId))
                    {
                        IAnalysisAssetUser assetUser = yearUser[asset.UniqueAssetId];
                        userCost.Cost = assetUser.UserCost;
                    }

                    #endregion User

                    //Get Service

                    if (hasSIRule.IsValid)
                    {
                        // Each of the asset's service conditions for the year is paired with its
                        // template service identity by service name. The name must be present in
                        // serviceIdentity_Map.
                        List<KeyValuePair<IServiceIdentity, int>> scoreList = new List<KeyValuePair<IServiceIdentity, int>>();
                        if (yearService_Index.ContainsKey((int)year.Year)&& yearService_Index[(int)year.Year].ContainsKey(asset.UniqueAssetId))
                        {
                            scoreList.AddRange(yearService_Index[(int)year.Year][asset.UniqueAssetId].Select(a => new { condition = a, serviceIdentity = serviceIdentity_Map[a.ServiceName] })
                                .Select(a => new { a, serviceScore = a.condition.Value }).Select(a => new KeyValuePair<IServiceIdentity, int>(a.a.serviceIdentity, a.serviceScore)));

                            // The SI score combines the condition scores with the risk helper's
                            // OSI settings. It then feeds the risk score together with the asset's
                            // CoF, which is taken as 0 when null. The rating text and its
                            // hierarchy come back together.
                            var sub_Overal_Score = OciTransformHelper.TransformOci(SIFormula.Calculate(scoreList, osiInfo.OsiRecords, osiInfo.SiMethod));

                            double risk = hasSIRule.RiskScore(asset.CoF ?? 0, sub_Overal_Score);
                            int hr;
                            string riskRating = hasSIRule.RiskRating(risk, out hr);
                            // The item's identifier prefers the asset name and falls back to the
                            // id when the name is null or empty.
                            string assetUniqueId = string.IsNullOrEmpty(asset.AssetName) ? asset.UniqueAssetId : asset.AssetName;
                            RiskRecordItem riskRecordItem = new RiskRecordItem(riskRating, hr, risk, year.Year, assetUniqueId);
                            record.RiskRatingItems.Add(riskRecordItem);
                        }
                        // Recomputed after every year, so MaxRiskScore reflects all risk items
                        // added so far. It requires at least one item.
                        calculateMaxScore(record);
                    }
                }

                record.TreatmentApplied = treatmentApplied;

                // Builds the whole and half year points. For example, year values 0, 1, 2 in a
                // three-entry list give 0, 0.5, 1, 1.5, 2. The break fires once a value reaches
                // Count - 1, so no half point follows the last year.
                List<double> years = new List<double>();
                foreach (var y in yearList)
                {
                    years.Add(y.Year);
                    if (y.Year >= yearList.Count - 1) break;
                    years.Add(y.Year + 0.5);//middleyear
                }

                //intermediate year point: from second year to second last year
                foreach (var year in years)
                {
                    // Each point gets fresh items for every service identity with score, Sp and Ns
                    // at -1. Those values remain for services the asset has no data for at that
                    // point.
                    var uniqueService = new UniqueNameGenerator();
                    Dictionary<string, ServiceRecordItem> dicServiceItems = new Dictionary<string, ServiceRecordItem>();
                    foreach (var serviceIdentity in serviceIdentities)
                    {
                        var key = serviceIdentity.ShortDescription;
                        var Name = uniqueService.GetUniqueName(key);
                        ServiceRecordItem item = new ServiceRecordItem(serviceIdentity.Hierarchy, year, Name, -1, -1.0, -1.0);


                        record.ServiceItems.Add(item);
                        dicServiceItems.Add(key, item);
                    }

                    ///////////////////// Get Service ////////////

                    List<KeyValuePair<IServiceIdentity, int>> scoreList =
                        new List<KeyValuePair<IServiceIdentity, int>>();
                    {
                        // A half point such as 1.5 reads the following year's entries (year 2) and
                        // takes their Before values. A whole point reads its own year's Value, Sp
                        // and Dm.
                        var serviceList = yearService_Index[(int)year];

                        //Note: gap year has no sp/ns, the following year's services are used.
                        if (year - (int)year == 0.5 && (int)year + 1 <= yearList.Count - 1)
                            serviceList = yearService_Index[(int)year + 1];

                        var assetServices =
                            serviceList.ContainsKey(asset.UniqueAssetId)
                                ? serviceList[asset.UniqueAssetId]
                                : new List<IAnalysisAssetService>();
                        foreach (var assetService in assetServices) //this is no tranformed value. linear
                        {
                            // Each asset service name must exist as a ShortDescription key of
                            // dicServiceItems, or the indexer throws KeyNotFoundException.
                            var serviceRecord = dicServiceItems[assetService.ServiceName];
                            if (year - (int)year == 0.5)
                            {
                                serviceRecord.Score = assetService.BeforeValue;
                                serviceRecord.Sp = assetService.SpBefore;
                                serviceRecord.Ns = assetService.DmBefore;
                            }
                            if ((int)year - year == 0)
                            {
                                serviceRecord.Score = assetService.Value;
                                serviceRecord.Sp = assetService.Sp;
                                serviceRecord.Ns = assetService.Dm;
                            }
                            var curService = serviceIdentity_Map[assetService.ServiceName];
                            // Collects the score just assigned, to feed the SI calculation below;
                            // for a half point that is the following year's Before value.
                            scoreList.Add(new KeyValuePair<IServiceIdentity, int>(curService, serviceRecord.Score));
                        }
                    }


                    /////////////// SI /////////////////////////
                    {
                        // One SI item per OCI component, with sort indexes counting up from
                        // serviceHrMax. Names come from the same generator as the service names,
                        // in the same order that SelectionFilters uses.
                        int svHr = serviceHrMax;
                        foreach (var oci in sim.Template.OciComponents)
                        {
                            var tmOsi = ociInfo[oci.Oid];
                            // Each component uses its own OSI records and method from ociInfo
                            // rather than the risk helper's settings.
                            int sub_Overal_Score = OciTransformHelper.TransformOci(SIFormula.Calculate(scoreList, tmOsi.OsiRecords, tmOsi.SiMethod));

                            ServiceRecordItem serviceRecord = new ServiceRecordItem(svHr, year, uniqueService.GetUniqueName(Constants.SiDisplayName(oci.ShortDescription)), sub_Overal_Score, -1, -1);
                            record.ServiceItems.Add(serviceRecord);
                            svHr++;
                        }
                    }
                }
            }
            //SelectionFilters
            UniqueNameGenerator uniqueName = new UniqueNameGenerator();

            // One generator runs over services, then OCI components, in the same order as the
            // per-point items, so these filter names follow the items' ServiceName values.
            foreach (var I in serviceIdentities)
                SelectionFilters.Add(new SelectionFilter(uniqueName.GetUniqueName(I.ShortDescription)));
            foreach (var I in sim.Template.OciComponents)
                SelectionFilters.Add(new SelectionFilter(uniqueName.GetUniqueName(Constants.SiDisplayName(I.ShortDescription))));

            #region Selection Filter

            // Same seed and order as the per-year treatment names. After Reverse, the list runs
            // User Cost, Maintenance Cost, then treatments from highest hierarchy to lowest.
            UniqueNameGenerator uniqueManaged1 = new UniqueNameGenerator();
            uniqueManaged1.GetUniqueName(MAINTENANCE_COST);
            foreach (var I in treatmentIdentities)
                TreatmentSelectionFilters.Add(new SelectionFilter(uniqueManaged1.GetUniqueName(I.ShortDescription)));

            TreatmentSelectionFilters.Add(new SelectionFilter(MAINTENANCE_COST));
            TreatmentSelectionFilters.Add(new SelectionFilter(USER_COST));
            TreatmentSelectionFilters.Reverse();

            // A single generator spans both the cost and usage filters, and the usage names are
            // generated after all cost names.
            UniqueNameGenerator uniqueEnvironment = new UniqueNameGenerator();

            foreach (var I in environmentIdentities)
                EnvironmentFiltersCost.Add(new SelectionFilter(uniqueEnvironment.GetUniqueName(I.ShortDescription)));

            foreach (var I in environmentIdentities)
                EnvironmentFiltersUsage.Add(new SelectionFilter(uniqueEnvironment.GetUniqueName(I.ShortDescription + " (" + I.Unit + ")")));

            #endregion Selection Filter

            // CalculationEACF reads the NPW values, so CalculationNpw must run first, both here
            // and whenever a caller reapplies a discount rate.
            CalculationNpw(0);
            CalculationEACF(0);
            CalculationCostIncome();
        }

        /// <summary>
        /// Discounts each record's yearly totals using the year value itself as the period index,
        /// so year 0 is the base year. Maintenance and user cost are taken from the per-year
        /// treatment items filtered by name. Sums run in decimal, are stored as double, and
        /// TotalCost is refreshed at the end.
        /// </summary>
        public void CalculationNpw(double discountRate)
        {
            foreach (Record record in Records)
            {
                decimal _treatmentNpw = 0, _environmentNpw = 0, _maintenanceNpw = 0, _userCostNpw = 0; //default
                foreach (var treatmentCost in record.TotalTreatmentCostByYear)
                {
                    int yearIndex = treatmentCost.Key - 0;//base year

                    _treatmentNpw += (decimal)UtilFormula.CalculateNpw(discountRate, treatmentCost.Value, yearIndex);
                }

                foreach (var environmentCost in record.TotalEnvironmentalCostByYear)
                {
                    int yearIndex = environmentCost.Key - 0; //Discount rate start at base year

                    _environmentNpw += (decimal)
                        UtilFormula.CalculateNpw(discountRate, environmentCost.Value, yearIndex);
                }
                foreach (var maintenanceCost in record.TreatmentItems.Where(o => o.TreatmentName == MAINTENANCE_COST).ToArray())
                {
                    _maintenanceNpw += (decimal)
                        UtilFormula.CalculateNpw(discountRate, maintenanceCost.Cost, (int)maintenanceCost.Year);
                }
                foreach (var userCost in record.TreatmentItems.Where(o => o.TreatmentName == USER_COST).ToArray())
                {
                    _userCostNpw += (decimal)
                        UtilFormula.CalculateNpw(discountRate, userCost.Cost, (int)userCost.Year);
                }

                record.TreatmentNPW = (double)_treatmentNpw;
                record.MaintenanceNPW = (double)_maintenanceNpw;
                record.UserCostNPW = (double)_userCostNpw;
                record.EnvironmentalCostNPW = (double)_environmentNpw;
            }
            CalculationCostIncome();
        }

        /// <summary>
        /// EACF is (AverageIncome - (treatment NPW + maintenance NPW + AverageOperationalCost +
        /// environmental NPW)) / number of result years. For example, income 1000 with costs 200 +
        /// 100 + 50 + 50 over 10 years gives 60. User cost NPW is not included, and zero result
        /// years makes the decimal division throw DivideByZeroException.
        /// </summary>
        public void CalculationEACF(double dicountRate)
        {
            foreach (Record record in Records)
            {
                decimal _costNpw = (decimal)record.TreatmentNPW + (decimal)record.MaintenanceNPW + (decimal)record.AverageOperationalCost + (decimal)record.EnvironmentalCostNPW;
                record.EACF = (double)(((decimal)record.AverageIncome - _costNpw) / (decimal)_numberOfYears);
            }
        }

        /// <summary>
        /// TotalCost uses the same four cost terms as EACF, without user cost NPW.
        /// </summary>
        public void CalculationCostIncome()
        {
            foreach (Record record in Records)
            {
                record.TotalCost = record.TreatmentNPW + record.MaintenanceNPW + record.AverageOperationalCost + record.EnvironmentalCostNPW;
            }
        }

        /// <summary>
        /// Picks the highest-scoring risk item, keeping the earliest on ties, and derives an upper
        /// bound from it. A rating below the top level takes the next level's Max, so with levels 1
        /// to 3 an item at 2 takes level 3's Max. The top level takes its own Max plus 10, and an
        /// unrated item (RiskHr -1) takes its score plus 10. RiskRatingItems must be non-empty or
        /// Max and Aggregate throw, and a level with Hierarchy exactly RiskHr + 1 must exist or
        /// FirstOrDefault yields null.
        /// </summary>
        public void calculateMaxScore(Record record)
        {
            var calMaxScore = 0D;

            var maxRRScore =
                record.RiskRatingItems.Max(rrItem => rrItem.RiskScore);

            var Max = record.RiskRatingItems.Aggregate((prev, rrItem) => rrItem.RiskScore > prev.RiskScore ? rrItem : prev);

            calMaxScore = Max.RiskScore;


            if (Max.RiskHr != -1)
            {
                // A RiskHr above every rating hierarchy matches neither branch and keeps the
                // item's own score.
                var maxHr = RiskRatingList.Max(rrlist => rrlist.Hierarchy);
                if (Max.RiskHr < maxHr)
                {
                    calMaxScore = RiskRatingList.FirstOrDefault(r => r.Hierarchy == Max.RiskHr + 1).Max;
                }
                else if (Max.RiskHr == maxHr)
                {
                    calMaxScore = RiskRatingList.FirstOrDefault(r => r.Hierarchy == Max.RiskHr).Max + 10;
                }
            }
            else
            {
                calMaxScore += 10;
            }

            record.MaxRiskScore = calMaxScore;
        }

        /// <summary>
        /// One row per asset. The report constructor fills the yearly dictionaries and item lists,
        /// and the calculation passes fill the NPW, EACF and total fields.
        /// </summary>
        [Serializable]
        public class Record
        {
            private string _uniqueAssetId;

            public Record(string uniqueAssetId, string assetName,
                double networkMeasure, double averageOperationalCost, double averageIncome)
            {
                UniqueAssetId = uniqueAssetId;
                // Only null falls back to the id; an empty name is kept.
                if (assetName == null)
                    assetName = uniqueAssetId;
                AssetName = assetName;
                NetworkMeasure = networkMeasure;
                TotalTreatmentCostByYear = new Dictionary<int, double>();
                TotalEnvironmentalCostByYear = new Dictionary<int, double>();
                TreatmentItems = new List<TreatmentRecordItem>();
                ServiceItems = new List<ServiceRecordItem>();
                AverageOperationalCost = averageOperationalCost;
                AverageIncome = averageIncome;
                RiskRatingItems = new List<RiskRecordItem>();
            }

            /// <summary>
            /// Interning lets many records share one string instance. string.Intern throws on null,
            /// so the id must be non-null.
            /// </summary>
            public string UniqueAssetId { get { return _uniqueAssetId; } private set { _uniqueAssetId = string.Intern(value); } }
            public string AssetName { get; set; }
            public double NetworkMeasure { get; set; }

            public short TreatmentApplied { get; set; }
            public double EACF { get; set; }
            public double TreatmentNPW { get; set; }
            public double EnvironmentalCostNPW { get; set; }
            public double MaintenanceNPW { get; set; }
            public double UserCostNPW { get; set; }

            public double AverageOperationalCost { get; set; }

            public double TotalCost { get; set; }

            public double AverageIncome { get; set; }

            public double MaxRiskScore { get; set; }

            public Dictionary<int, double> TotalTreatmentCostByYear { get; set; }
            /// <summary>
            /// Hidden and non-browsable keep the nested lists out of designer serialization and out
            /// of TypeDescriptor-based listings such as property grids or bound grid columns.
            /// </summary>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public List<TreatmentRecordItem> TreatmentItems { get; set; }

            public Dictionary<int, double> TotalEnvironmentalCostByYear { get; set; }
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public List<EnvironmentRecordItem> EnvironmentalCosts { get; set; }
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public List<EnvironmentRecordItem> EnvironmentalUsages { get; set; }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public List<ServiceRecordItem> ServiceItems { get; set; }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public List<RiskRecordItem> RiskRatingItems { get; set; }

        }

        [Serializable]
        public class TreatmentRecordItem
        {
            private string _treatmentName;

            /// <summary>
            /// sortIndex and year are narrowed to short by an unchecked cast, so values above 32767
            /// wrap.
            /// </summary>
            public TreatmentRecordItem(int sortIndex, int year, string treatmentName, double treatmentCost)
            {
                SortIndex = (short)sortIndex;
                Year = (short)year;
                TreatmentName = treatmentName;
                Cost = treatmentCost;
            }

            public short SortIndex { get; set; }
            public short Year { get; set; }
            public double Cost { get; set; }
            public string TreatmentName { get { return _treatmentName; } set { _treatmentName = string.Intern(value); } }
        }

        [Serializable]
        public class ServiceRecordItem
        {
            private string _serviceName;

            /// <summary>
            /// Year is a double so half-year points such as 1.5 can be stored. The per-point filler
            /// uses -1 in score, Sp and Ns for missing data.
            /// </summary>
            public ServiceRecordItem(int sortIndex, double year,
                string serviceName, int score, double sp, double ns)
            {
                SortIndex = (short)sortIndex;
                Year = year;
                ServiceName = serviceName;
                Score = score;
                Sp = sp;
                Ns = ns;
            }

            public short SortIndex { get; set; }
            public double Year { get; set; }
            public int Score { get; set; }
            public double Sp { get; set; }
            public double Ns { get; set; }
            public string ServiceName { get { return _serviceName; } set { _serviceName = string.Intern(value); } }
        }

        [Serializable]
        public class EnvironmentRecordItem
        {
            private string _parameterName;
            private string _parameterLabel;

            /// <summary>
            /// ParameterName holds the identity name. The label is the plain name for cost items
            /// and the name with its unit for usage items.
            /// </summary>
            public EnvironmentRecordItem(int sortIndex, int year, string environmentName, double environmentValue, string environmentLabel)
            {
                SortIndex = (short)sortIndex;
                Year = (short)year;
                ParameterName = environmentName;
                Value = environmentValue;
                ParameterLabel = environmentLabel;
            }

            public short SortIndex { get; set; }
            public short Year { get; set; }
            public double Value { get; set; }
            public string ParameterName { get { return _parameterName; } set { _parameterName = string.Intern(value); } }
            public string ParameterLabel { get { return _parameterLabel; } set { _parameterName = string.Intern(value); } }

        }

        [Serializable]
        public class RiskRecordItem
        {

            /// <summary>
            /// AssetUniqueID receives the asset name when one is set, otherwise the asset id.
            /// </summary>
            public RiskRecordItem(string riskLabel, int riskHR, double riskScore, int year, string assetUniqueID)
            {
                RiskLabel = riskLabel;
                RiskHr = riskHR;
                RiskScore = riskScore;
                Year = year;
                AssetUniqueID = assetUniqueID;
            }

            public string RiskLabel { get; set; }
            public int RiskHr { get; set; }
            public double RiskScore { get; set; }

            public int Year { get; set; }

            public string AssetUniqueID { get; set; }
        }
    }
}
