/*
 * Builds one report record per asset from a simulation and its analysis result, with all the work
 * done in the constructor. First it registers degradation profiles in DegProfileStore and builds
 * lookup indexes keyed by year and then asset id. For each asset it fills time-zero values
 * (services, treatment filters, parameters and OCI scores) from the asset's raw columns. It then
 * walks every result year to add cost, treatment, service and type scores, OCI scores and benefit.
 * The template helpers append placeholder ScoreItems (score -1) to the record and return them
 * keyed by short description, so later assignments update those entries in place. The profile
 * store is cleared once every asset is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common;
using Lorleno.Common.Degradation.Interface;
using Lorleno.Common.License;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    public class FullYearAnalysisModel : BaseReportDs
    {
        /// <summary>
        /// isCapWorkReport switches the yearly service and type figures to their before-treatment
        /// values (BeforeValue, SpBefore, DmBefore) instead of the after values. The tracker is
        /// optional.
        /// </summary>
        public FullYearAnalysisModel(IProgressTracker tracker, ISimulation sim, IAnalysisResult result, bool isCapWorkReport = false) : base(sim, result)
        {
            // Max here, like First below, throws when result.Years is empty, so a result needs at
            // least one year.
            MaxPassYear = result.Years.Max(o => o.Year);
            _isInternal = LicenseLoader.IsCysalixUser();
            _records = new List<AssetRecord>();

            // Calculate DegProfile
            foreach (IDegradationProfile i in sim.Template.DegradationProfiles)
            {
                // Profiles must be registered before the asset loop, because GetDegradationPattern
                // and GetScore read them there; they are cleared at the end of the constructor.
                DegProfileStore.Add(UtilAssetEntity.ToDegradationPattern(i));
            }
            List<IAssetEntity> assets = new LorlenoData(sim.GetLorlenoData());

            // Build Indexes;
            var yearIndex = IndexHelper.CreateIndex_AssetId_YearCondition(result.Years);
            // Each of these indexes is read as index[year][UniqueAssetId]. A year lookup throws if
            // that year is absent, so the asset-level ContainsKey checks below only guard the
            // inner key.
            var yearTypeIndex = IndexHelper.CreateIndex_AssetId_YearType(result.Years);
            var yearTreatmentIndex = IndexHelper.CreateIndex_AssetId_YearTreatment(result.Years);
            var yearBenefitIndex = IndexHelper.CreateIndex_AssetId_YearBenefit(result.Years);

            var serviceIndex = IndexHelper.CreateIndex_ServiceName_ServiceIdentity(sim.Template);
            // Environment data comes from the first result year only and supplies the parameter
            // Cost values.
            var environmentIndex = IndexHelper.CreateIndex_AssetId_Environment(result.Years.First());
            var treatmentIndex = sim.Template.TreatmentIdentities.ToDictionary(o => o.ShortDescription);
            var costPerYear = IndexHelper.CreateIndex_AssetId_Cost(result.Years);
            var osiInfoMap = IndexHelper.CreateIndex_Osi_Info(sim.Template.OciComponents);
            int progress = assets.Count;
            // Each year's operational cost is shared across assets in proportion to
            // NetworkMeasure. A total of 0 makes the double division give Infinity, or NaN when
            // the cost is also 0.
            double totalNetworkMeasure = assets.Sum(a => a.NetworkMeasure);

            int index = 1;

            // start to calculate
            var riskControl = new Lorleno.Client.BusinessEntity.Interfaces.RiskHelper(sim);
            // When the risk setup is not valid, risk is null and fillOci records no LoF scores.
            var risk = riskControl.IsValid ? riskControl.LoFIndex : null;
            foreach (var entity in assets)
            {
                if (tracker != null)
                {
                    // Progress is reported as (current, total) before each asset is processed;
                    // index only advances when a tracker is present.
                    tracker.UpdatePasses(index, progress, 0);
                    tracker.FinalizeCancellation();
                    index++;
                }

                AssetRecord recordObj = new AssetRecord();
                // The record is added to the list first and then filled in place, so every later
                // step writes into this object.
                _records.Add(recordObj);

                // Fill-in Record's Properties
                recordObj.AssetId = entity.AssetId;
                recordObj.AssetName = entity.AssetName;
                recordObj.UniqueAssetId = entity.UniqueAssetId;
                recordObj.DegradationRanking = entity.DegradationRanking;
                recordObj.NetworkMeasure = entity.NetworkMeasure;
                recordObj.AssetValue = entity.AssetValue;
                recordObj.UnitCostVariation = entity.UnitCostVariation;
                recordObj.AverageOprationalCost = entity.AverageOprationalCost;
                recordObj.AverageIncome = entity.AverageIncome;


                if (riskControl.IsValid)
                {
                    // CoF is copied only when the risk setup is valid, and a missing CoF becomes
                    // 0.
                    recordObj.CoF = entity.CoF.HasValue ? entity.CoF.Value : 0;
                }
                // Adds one RecordItem per extra mapping, holding the mapping Oid and the raw
                // string from the asset's mapped column.
                foreach (IMapping mapping in sim.Data.ExtraMappings)
                {
                    var item = new RecordItem()
                    {
                        Id = mapping.Oid.ToString(),
                        Value = entity[mapping.LorlenoColumnName]
                    };
                    recordObj.ExtraItems.Add(item);
                }

                #region Template Service

                // Collects (service, score) pairs that feed the time-zero OCI calculation in
                // fillOci.
                List<KeyValuePair<IServiceIdentity, int>> ociMap = new List<KeyValuePair<IServiceIdentity, int>>();

                // constructor template store
                var servicesTemplates = createServiceTemplate(recordObj, sim, 0);

                foreach (IServiceData serviceSetting in sim.Data.ServiceSettings)
                {
                    // Throws KeyNotFoundException when a service setting's short description
                    // matches no template service identity.
                    ScoreItem sItem = servicesTemplates[serviceSetting.Identity.ShortDescription];

                    // Calculate Service Value
                    string recordedVal = entity[serviceSetting.Mapping.LorlenoColumnName];
                    // For Score and Customise the raw recorded score feeds the OCI; for Percent and
                    // ServicePotential the converted score from the degradation value is used instead, and
                    // only when that value is not null.
                    if (sim.Data.ServiceScalingMethod == ScalingMethod.Score
                        || sim.Data.ServiceScalingMethod == ScalingMethod.Customise)
                    {
                        // The cast to int truncates any fractional part of the recorded score.
                        double score = UtilAssetEntity.CastServiceScore(recordedVal);
                        ociMap.Add(new KeyValuePair<IServiceIdentity, int>(serviceSetting.Identity, (int)score));
                    }

                    // Calculate Displayed Score, SP and DM
                    IDegradationValue degradationValue = UtilAssetEntity.GetDegradationValue(
                        DegProfileStore.GetDegradationPattern(sim, serviceSetting, entity),
                        sim.Data.ServiceScalingMethod,
                        recordedVal);
                    if (degradationValue != null)
                    {
                        // The score converted by the store is truncated to int. Sp and Dm are
                        // copied only when a degradation value exists; otherwise they stay at -1
                        // like the score.
                        int score = (int)DegProfileStore.GetScore(degradationValue.ResultScore);
                        sItem.Sp = degradationValue.SpPerctResult;
                        sItem.Dm = degradationValue.DMPerctResult;
                        sItem.Score = score;
                        
                        if (sim.Data.ServiceScalingMethod == ScalingMethod.Percent
                            || sim.Data.ServiceScalingMethod == ScalingMethod.ServicePotential)
                        {
                            ociMap.Add(new KeyValuePair<IServiceIdentity, int>(serviceSetting.Identity, score));
                        }
                    }
                }

                #endregion

                #region Template TreatmentFilter

                // A year-0 placeholder is created for every template type; types with no setting
                // keep score -1.
                var templateTypeFilter = createTreatmentFilterTemplate(recordObj, sim, 0);

                foreach (ITypeData type in sim.Data.TypeSettings)
                {
                    ScoreItem tfItem = templateTypeFilter[type.Identity.ShortDescription];

                    // Calculate Type Time=0 Score
                    int score = UtilAssetEntity.CastServiceScore(entity[type.Mapping.LorlenoColumnName]);
                    // The time-zero type score comes straight from the asset's mapped column.
                    tfItem.Score = score;
                }

                #endregion

                // Parameter
                foreach (IParameterData parameter in sim.Data.ParameterSettings)
                {
                    // Value holds the raw column string; Cost is looked up separately from the
                    // first-year environment index.
                    ParameterItem item = new ParameterItem()
                    {
                        Id = parameter.Identity.Oid.ToString(),
                        Name = parameter.Identity.Name,
                        Unit = parameter.Identity.Unit,
                        Value = entity[parameter.Mapping.LorlenoColumnName],

                    };

                    // The outer lookup needs the asset to be present in the environment index. A
                    // parameter missing for the asset gets Cost 0.
                    item.Cost = environmentIndex[entity.UniqueAssetId].ContainsKey(parameter.Identity.Name)
                        ? environmentIndex[entity.UniqueAssetId][parameter.Identity.Name].Cost
                        : 0;
                    
                    recordObj.ParameterItems.Add(item);
                }

                // Oci
                fillOci(recordObj, sim, 0, ociMap, osiInfoMap, risk);

                // Process Year1 above
                foreach (IAnalysisYear yearData in result.Years)
                {
                    // **************** Fill Cost *************************

                    // M-Cost
                    var cost = new Cost();
                    // When the asset has no cost entry for the year, a default-constructed Cost
                    // supplies MCost and UCost.
                    if (costPerYear[yearData.Year].ContainsKey(entity.UniqueAssetId))
                    {
                        cost = costPerYear[yearData.Year][entity.UniqueAssetId];
                    }

                    // OpCost
                    double opCost = yearData.OperationalCost / totalNetworkMeasure;
                    CostItem citem = new CostItem
                    {
                        Year = yearData.Year,
                        MCost = cost.Maintenance,
                        UCost = cost.User,
                        OpCost = opCost * entity.NetworkMeasure
                    };
                    recordObj.CostItems.Add(citem);


                    // **************** Fill Treatment *************************

                    var treatments = yearTreatmentIndex[yearData.Year];
                    // An asset with no treatment in a year gets no TreatmentItem for that year.
                    var atts = treatments.ContainsKey(entity.UniqueAssetId) ? treatments[entity.UniqueAssetId] : new List<IAnalysisAssetTreatment>();
                    if (atts.Count > 0)
                    {
                        if (atts.Count > 1)
                        {
                            // More than one treatment for one asset in one year aborts the whole
                            // construction.
                            throw new ArgumentException("The number of matched treatments should be only 1.");
                        }
                        var att = atts[0];
                        // Id is the Oid of the template treatment whose short description equals
                        // TreatmentName; an unknown name throws KeyNotFoundException.
                        TreatmentItem titem = new TreatmentItem
                        {
                            Year = yearData.Year,
                            Id = treatmentIndex[att.TreatmentName].Oid.ToString(),
                            EstimatedCost = att.Cost
                        };
                        recordObj.TreatmentItems.Add(titem);
                    }


                    // **************** Fill Degradation *************************

                    var ociIndex = new List<KeyValuePair<IServiceIdentity, int>>();
                    // Service results for this year; an asset absent from them leaves every yearly
                    // service at -1 and feeds an empty list to the OCI step.
                    var ysmap = yearIndex[yearData.Year];
                    var services = ysmap.ContainsKey(entity.UniqueAssetId) ? ysmap[entity.UniqueAssetId] : new List<IAnalysisAssetService>();

                    // constructor template store
                    var templates = createServiceTemplate(recordObj, sim, yearData.Year);

                    // The template call above appends a fresh placeholder set for this year, so
                    // ServiceItems holds one entry per service identity per year, starting with
                    // year 0.
                    foreach (IAnalysisAssetService yearservice in services)
                    {
                        ScoreItem sitem = templates[yearservice.ServiceName];
                        // The same before/after choice is used for Score, Sp, Dm and the OCI
                        // input, so every figure for a year describes the same state.
                        sitem.Score = isCapWorkReport == true ? yearservice.BeforeValue : yearservice.Value;
                        sitem.Sp = isCapWorkReport == true ? yearservice.SpBefore : yearservice.Sp;
                        sitem.Dm = isCapWorkReport == true ? yearservice.DmBefore : yearservice.Dm;

                        IServiceIdentity id = serviceIndex[yearservice.ServiceName];
                        // The OCI input is the chosen score truncated to int.
                        ociIndex.Add(new KeyValuePair<IServiceIdentity, int>(id, (int)(isCapWorkReport == true ? yearservice.BeforeValue : yearservice.Value)));
                    }


                    // **************** Fill TreatmentFilter *************************

                    var templateTypeCalcScore = createTreatmentFilterTemplate(recordObj, sim, yearData.Year);
                    // Type results are matched to template types through ServiceName against the
                    // type short descriptions; an unmatched name throws.
                    var yearTypeMap = yearTypeIndex[yearData.Year];
                    var types = yearTypeMap.ContainsKey(entity.UniqueAssetId) ? yearTypeMap[entity.UniqueAssetId] : new List<IAnalysisAssetType>();

                    foreach (IAnalysisAssetType analysisAssetType in types)
                    {
                        templateTypeCalcScore[analysisAssetType.ServiceName].Score = isCapWorkReport == true ? analysisAssetType.BeforeValue : analysisAssetType.Value;
                    }


                    // Oci
                    fillOci(recordObj, sim, yearData.Year, ociIndex, osiInfoMap, risk);


                    // **************** Fill Benefit *************************

                    var benefits = yearBenefitIndex[yearData.Year];
                    // A BenefitItem is added only for years where the asset appears in the benefit
                    // index.
                    if (benefits.ContainsKey(entity.UniqueAssetId))
                    {
                        BenefitItem bitem = new BenefitItem
                        {
                            Year = yearData.Year,
                            Benefit = benefits[entity.UniqueAssetId].Benefit,
                            BenefitCost = benefits[entity.UniqueAssetId].BenefitCost,
                        };
                        recordObj.BenefitItems.Add(bitem);
                    }
                }
            }

            // Clearing the store after all assets keeps these profiles from carrying over to later
            // use.
            DegProfileStore.Clear();
        }
        /// <summary>
        /// Filled only by the constructor and exposed read-only through Records.
        /// </summary>
        private readonly IList<AssetRecord> _records;

        /// <summary>
        /// Appends one placeholder per template service to record.ServiceItems and returns the same
        /// objects keyed by short description. Two identities with the same short description make
        /// Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, ScoreItem> createServiceTemplate(AssetRecord record, ISimulation sim, int yearNum)
        {
            Dictionary<string, ScoreItem> template = new Dictionary<string, ScoreItem>();
            foreach (var serviceDesginedIden in sim.Template.ServiceIdentities)
            {
                string name = serviceDesginedIden.ShortDescription;
                var item = new ScoreItem()
                {
                    Year = yearNum,
                    Id = serviceDesginedIden.Oid.ToString(),
                    Score = -1,
                    Sp = -1,
                    Dm = -1
                };
                record.ServiceItems.Add(item);
                template.Add(name, item);
            }

            return template;
        }

        /// <summary>
        /// Like createServiceTemplate but for types, appending to TreatmentFilterItems; Sp and Dm
        /// are not set, so they keep the double default 0.
        /// </summary>
        private Dictionary<string, ScoreItem> createTreatmentFilterTemplate(AssetRecord record, ISimulation sim, int yearNum)
        {
            Dictionary<string, ScoreItem> template = new Dictionary<string, ScoreItem>();
            foreach (var type in sim.Template.TypeIdentities)
            {
                string name = type.ShortDescription;
                var item = new ScoreItem()
                {
                    Year = yearNum,
                    Id = type.Oid.ToString(),
                    Score = -1,
                };
                record.TreatmentFilterItems.Add(item);
                template.Add(name, item);
            }

            return template;
        }

        /// <summary>
        /// For each template OCI component, the SI formula is computed from the (service, score)
        /// pairs using that component's records and method, then transformed to an int score and
        /// appended for yearNum. A component missing from osiInfoMap throws KeyNotFoundException.
        /// </summary>
        private void fillOci(AssetRecord record, ISimulation sim, int yearNum, IEnumerable<KeyValuePair<IServiceIdentity, int>> ociMap, Dictionary<Guid, OSIInfo> osiInfoMap, IOciComponent lofIndex)
        {
            foreach (IOciComponent sim_oci in sim.Template.OciComponents)
            {
                var osiInfo = osiInfoMap[sim_oci.Oid];
                int osiScore = Lorleno.Client.MyPredictor.Component.OciTransformHelper.TransformOci(SIFormula.Calculate(ociMap, osiInfo.OsiRecords, osiInfo.SiMethod));
                var item = new ScoreItem()
                {
                    Year = yearNum,
                    Id = sim_oci.Oid.ToString(),
                    Score = osiScore,
                };
                record.OciItems.Add(item);

                //record LoF if current oci is the LoF Index
                if (lofIndex != null && lofIndex.Oid == sim_oci.Oid)
                {
                    // LoFItems is keyed by year: 0 for time zero, then each result year. A result
                    // year equal to 0 collides with the time-zero key, and Dictionary.Add throws.
                    record.LoFItems.Add(yearNum, osiScore);
                }
            }
        }

        /// <summary>
        /// Set once in the constructor to the highest year in the analysis result.
        /// </summary>
        public int MaxPassYear { get; private set; }

        /// <summary>
        /// Fixed at construction from LicenseLoader and exposed through IsInternal.
        /// </summary>
        private readonly bool _isInternal;

        public IEnumerable<AssetRecord> Records { get { return _records; } }

        public bool IsInternal { get { return _isInternal; } }

        /// <summary>
        /// Analysis asset detail
        /// </summary>
        public class AssetRecord
        {
            /// <summary>
            /// All collections are created here so that the report constructor can append to them
            /// without null checks.
            /// </summary>
            public AssetRecord()
            {
                ExtraItems = new List<RecordItem>();
                ServiceItems = new List<ScoreItem>();
                OciItems = new List<ScoreItem>();
                TreatmentItems = new List<TreatmentItem>();
                ParameterItems = new List<ParameterItem>();
                BenefitItems = new List<BenefitItem>();
                TreatmentFilterItems = new List<ScoreItem>();
                CostItems = new List<CostItem>();
                LoFItems = new Dictionary<int, int>();
            }
            public string UniqueAssetId { get; set; }
            public string AssetName { get; set; }
            public string AssetId { get; set; }
            public double NetworkMeasure { get; set; }
            public double AssetValue { get; set; }

            public int DegradationRanking { get; set; }

            public string UnitCostVariation { get; set; }

            public double AverageOprationalCost { get; set; }

            public double AverageIncome { get; set; }

            public int CoF { get; set; }

            public readonly List<RecordItem> ExtraItems; // key is mapping id

            /// <summary>
            /// Maps year to the OCI score of the LoF index component; it stays empty when no valid
            /// risk setup exists.
            /// </summary>
            public readonly Dictionary<int, int> LoFItems;

            public readonly List<TreatmentItem> TreatmentItems;
            /// <summary>
            /// Score, Sp and Dm of -1 mean no value was found for that service in that year.
            /// </summary>
            public readonly List<ScoreItem> ServiceItems;
            public readonly List<ScoreItem> OciItems;
            public readonly List<ParameterItem> ParameterItems;
            public readonly List<BenefitItem> BenefitItems;

            public readonly List<ScoreItem> TreatmentFilterItems;

            public readonly List<CostItem> CostItems;
        }

        /// <summary>
        /// MCost and UCost come from the yearly cost index; OpCost is this asset's network-measure
        /// share of the year's operational cost.
        /// </summary>
        public class CostItem
        {
            public int Year { get; set; }
            public double MCost { get; set; }
            public double OpCost { get; set; }
            public double UCost { get; set; }
        }

        /// <summary>
        /// A Score of -1 marks an entry that no data filled.
        /// </summary>
        public class ScoreItem
        {
            public string Id { get; set; }
            public int Year { get; set; }
            public double Score { get; set; }
            public double Sp { get; set; }
            public double Dm { get; set; }
        }

        public class TreatmentItem
        {
            public string Id { get; set; }
            public int Year { get; set; }
            public double EstimatedCost { get; set; }
        }

        public class RecordItem
        {
            public string Id { get; set; }
            public string Value { get; set; }
        }

        public class ParameterItem
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string Unit { get; set; }
            public string Value { get; set; }
            public double Cost { get; set; }
        }

        public class BenefitItem
        {
            public int Year { get; set; }
            public double Benefit { get; set; }
            public double BenefitCost { get; set; }
        }

        public class TreatmentFilterItem
        {
            public string TreatmentFilterName { get; set; }
            public int Year { get; set; }
        }
    }
}
