/*
 * Builds an AnalysisObject, the analysis engine's input, from a simulation's template, model,
 * strategy, data and analysis years. Read validates first, then fills rates, identities, benefit
 * variations, treatments and per-year inputs, and adds one AssetState per data record. Template,
 * model and strategy entries are joined on identity Oid, taking the first match. Duplicate keys
 * are collapsed with GroupBy and First before ToDictionary, which would otherwise throw. Cell and
 * TryParse serve the static asset readers: a missing column becomes null, and numbers are parsed
 * in the current culture, then in the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AForge;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using ICondition = Lorleno.Client.BusinessEntity.Interfaces.Strategy.ICondition;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Degradation.Interface;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core
{
    /// <summary>
    /// Turns a simulation (template, data, model, strategy and analysis years) into the engine's
    /// input, an AnalysisObject. Input the engine cannot run on raises AnalysisStrategyException
    /// with one message per fault.
    /// </summary>
    public class AnalysisObjectReader
    {
        /// <summary>
        /// Every Read step takes its template, model, strategy, data and years from this
        /// simulation.
        /// </summary>
        protected ISimulation _simulation;
        /// <summary>
        /// This field and the factory are used only by GeneratorFor.
        /// </summary>
        private readonly ThreadSafeRandom _randomGenerator;
        private readonly DegradationDistributionFactory _degradationDistributionFactory;

        public AnalysisObjectReader(ISimulation simulation, ThreadSafeRandom randomGenerator, DegradationDistributionFactory degradationDistributionFactory)
        {
            _simulation = simulation;
            _randomGenerator = randomGenerator;
            _degradationDistributionFactory = degradationDistributionFactory;
        }

        /// <summary>
        /// Returns the AnalysisObject as object. Validation must come first, because ReadIdentities
        /// and ReadTreatments iterate identity lists with no null checks.
        /// </summary>
        public virtual object Read(IProgressTracker tracker)
        {
            // The same call is repeated inside the asset loop, at the points where progress is
            // reported.
            tracker.FinalizeCancellation();
            var messages = Validate(_simulation);
            if (messages.Any())
                throw new AnalysisStrategyException(messages);

            tracker.UpdateState(AnalysisTracker.State.Reading);
            var strategy = _simulation.Strategy;
            var result = new AnalysisObject
            {
                InflationRate = strategy.InflationRate,
                OperationalCost = strategy.OperationalCostSum,
                TriggerOnNativeScale = _simulation.Model.TriggerOption == TriggerOption.NativeScale
            };
            // The order of the Read steps follows the construction of the result; each step adds
            // to its own collections on the result.
            ReadIdentities(_simulation, strategy, result);
            ReadBenefitVariations(_simulation, strategy, result);
            ReadTreatments(result);
            ReadYears(result);
            // Count drives the progress reports below.
            var assets = new LorlenoData(_simulation.Data.GetLorlenoData(_simulation.SimulationMode));
            var index = 0;
            foreach (var entity in assets)
            {
                // The pre-increment makes index 1-based, so the last asset matches Count. For
                // example, 250 assets report at 100, 200 and 250.
                if (++index % 100 == 0 || index == assets.Count)
                {
                    tracker.UpdatePasses(index, assets.Count);
                    tracker.FinalizeCancellation();
                }
                // GeneratorFor is passed as a delegate, so the static ReadAsset can build
                // generators bound to this reader's random source and factory.
                result.Assets.Add(ReadAsset(_simulation, _simulation.Data, entity, GeneratorFor));
            }
            return result;
        }

        /// <summary>
        /// The faults that stop an analysis of the simulation.
        /// </summary>
        public static List<string> Validate(ISimulation simulation)
        {
            // Every check runs and adds its own message, so the caller sees all problems at once
            // rather than only the first.
            var messages = new List<string>();
            var template = simulation.Template;
            if (template.ServiceIdentities == null || !template.ServiceIdentities.Any())
                messages.Add("Template should have at least one Service.");
            if (template.TreatmentIdentities == null || !template.TreatmentIdentities.Any())
                messages.Add("Template should have at least one Treatment.");
            // With zero years, ReadYears would add no YearInput.
            if (simulation.Strategy.NumAnalysisYears <= 0)
                messages.Add("Strategy should have at least one analysis year.");
            if (simulation.Data.RecordCount <= 0)
                messages.Add("Data should have at least one asset.");
            // The null-coalesce lets the loop run even when the missing-service message has
            // already been added.
            foreach (var identity in template.ServiceIdentities ?? Enumerable.Empty<IServiceIdentity>())
            {
                var serviceModel = simulation.Model.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == identity.Oid);
                // A useful life is checked only once a profile exists, so each service gets at
                // most one message.
                if (serviceModel == null || serviceModel.DegradationProfile == null)
                    messages.Add(string.Format("Service '{0}' has no degradation profile in the model.", identity.ShortDescription));
                else if (serviceModel.UL <= 0)
                    messages.Add(string.Format("Service '{0}' should have a useful life greater than zero.", identity.ShortDescription));
            }
            return messages;
        }

        private IDistributionGenerator GeneratorFor(IServiceModel serviceModel)
        {
            // SimulationOption on a service defers to the simulation-wide option; any other value
            // is used as it stands.
            var option = serviceModel.DegradationStrategy == DegradationStrategyOption.SimulationOption
                ? _simulation.DegradationStrategyOption
                : serviceModel.DegradationStrategy;
            // A new generator is requested on each call, and ReadAsset calls this once per service
            // per asset.
            return _degradationDistributionFactory.Create(_randomGenerator, option);
        }

        private static void ReadIdentities(ISimulation simulation, IStrategy strategy, AnalysisObject result)
        {
            // Services are built by ReadService, which takes the strategy's costs for each one.
            foreach (var identity in simulation.Template.ServiceIdentities)
                result.Services.Add(ReadService(identity, strategy));
            foreach (var identity in simulation.Template.TypeIdentities)
                result.Types.Add(new TypeInput { Oid = identity.Oid, Name = identity.ShortDescription });
            foreach (var identity in simulation.Template.ParameterIdentities)
            {
                // Prices come from the strategy setting with the same Oid. Without a strategy or a
                // setting, unit price, inflation and growth are all 0.
                var parameterStrategy = strategy == null ? null : strategy.ParameterSettings.FirstOrDefault(p => p.Identity.Oid == identity.Oid);
                result.Parameters.Add(new ParameterInput
                {
                    Oid = identity.Oid,
                    Name = identity.Name,
                    Group = identity.Group,
                    UnitPrice = parameterStrategy == null ? 0 : parameterStrategy.UnitPrice,
                    Inflation = parameterStrategy == null ? 0 : parameterStrategy.Inflation,
                    AnnualGrowth = parameterStrategy == null ? 0 : parameterStrategy.AnnualGrowth
                });
            }
        }

        /// <summary>
        /// A service with the strategy's maintenance, user and operational costs by score (none
        /// without a strategy).
        /// </summary>
        public static ServiceInput ReadService(IServiceIdentity identity, IStrategy strategy)
        {
            var serviceStrategy = strategy == null ? null : strategy.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == identity.Oid);
            // The EofCondition is appended after the regular conditions and nulls are dropped. The
            // first condition per Hierarchy is kept, so a regular condition at the same hierarchy
            // wins over the EOF one. For example, hierarchies 1, 2, 2 plus an EOF condition at 6
            // give keys 1, 2 and 6, each using the first 2.
            var conditions = serviceStrategy == null
                ? new List<ICondition>()
                : serviceStrategy.Conditions.Concat(new[] { serviceStrategy.EofCondition }).Where(c => c != null).GroupBy(c => c.Hierarchy).Select(g => g.First()).ToList();
            return new ServiceInput
            {
                Oid = identity.Oid,
                Name = identity.ShortDescription,
                MaintenanceCosts = conditions.ToDictionary(c => c.Hierarchy, c => c.MaintenanceCost),
                UserCosts = conditions.ToDictionary(c => c.Hierarchy, c => c.UserCost),
                OperationCosts = conditions.ToDictionary(c => c.Hierarchy, c => c.OperationCost)
            };
        }

        private static void ReadBenefitVariations(ISimulation simulation, IStrategy strategy, AnalysisObject result)
        {
            // Variations are keyed by treatment filter Oid, and the indexer lets a later variation
            // for the same filter replace an earlier one. Within a variation, the first item per
            // score wins.
            foreach (var variation in strategy.BenefitTypeVariationList.Where(v => v.TreatmentFilter != null))
                result.BenefitTypeVariations[variation.TreatmentFilter.Oid] = variation.TypeVariationItems.GroupBy(i => i.Score).ToDictionary(g => g.Key, g => g.First().Variation);
            var risk = new RiskHelper(simulation);
            // When the risk helper is invalid or has no LoF index, Risk and RiskBenefitVariations
            // are left as AnalysisObject initialises them.
            if (!risk.IsValid || risk.LoFIndex == null)
                return;
            result.Risk = risk;
            result.RiskBenefitVariations.AddRange(strategy.RiskBenefitVariationList.Select(v => new RiskBenefitVariation { Min = v.Min, Max = v.Max, Variation = v.Variation }));
        }

        private void ReadTreatments(AnalysisObject result)
        {
            // A treatment needs both a model setting and a strategy setting; otherwise it is
            // skipped with no message, because Validate does not check this.
            foreach (var identity in _simulation.Template.TreatmentIdentities)
            {
                var model = _simulation.Model.TreatmentSettings.FirstOrDefault(t => t.Identity.Oid == identity.Oid);
                var strategy = _simulation.Strategy.TreatmentSettings.FirstOrDefault(t => t.Identity.Oid == identity.Oid);
                if (model == null || strategy == null)
                    continue;
                // Cost variances are keyed by variation UniqueName. Score cost variations are
                // grouped by service Oid: all items of that service's variations are flattened,
                // and the first is kept per score. Post-service patterns need a degradation
                // profile. Environment impacts keep the first percentage per identity.
                result.Treatments.Add(new TreatmentInput
                {
                    Oid = identity.Oid,
                    Name = identity.ShortDescription,
                    UnitCost = strategy.EffectiveCost,
                    UnitCostVariances = strategy.TreatmentHierarchies.Where(h => h.Variation != null)
                        .GroupBy(h => h.Variation.UniqueName).ToDictionary(g => g.Key, g => g.First().Variance),
                    ScoreCostVariations = strategy.TreatmentCostVariationList.Where(v => v.Service != null)
                        .GroupBy(v => v.Service.Oid)
                        .ToDictionary(g => g.Key, g => g.SelectMany(v => v.CostVariationItems).GroupBy(i => i.Score).ToDictionary(i => i.Key, i => i.First().Variation)),
                    Situations = model.TreatmentSituations.Select(ReadSituation).ToList(),
                    Effects = model.Effects.Where(e => e.Identity != null).Select(e => new EffectInput
                    {
                        ServiceOid = e.Identity.Oid,
                        Min = RangeMin(e),
                        Max = RangeMax(e),
                        NativeMin = e.NativeMin,
                        NativeMax = e.NativeMax,
                        OnNativeScale = e.TreatmentEffectOption == TreatmentEffectOption.NativeDefect,
                        Offset = e.Offset,
                        Threshold = e.Threshold
                    }).ToList(),
                    PostTypeScores = model.PostEffects.Where(p => p.TypeRecord != null)
                        .GroupBy(p => p.TypeRecord.Oid).ToDictionary(g => g.Key, g => g.First().PostScore),
                    PostServicePatterns = model.PostServiceEffects.Where(p => p.ServiceRecord != null && p.DegradationProfile != null)
                        .GroupBy(p => p.ServiceRecord.Oid).ToDictionary(g => g.Key, g => g.First().DegradationProfile.ToDegradationPattern()),
                    EnvironmentImpacts = model.EnviorenmentImpacts.Where(i => i.Identity != null)
                        .GroupBy(i => i.Identity.Oid).ToDictionary(g => g.Key, g => g.First().Percentage)
                });
            }
        }

        private static double RangeMin(IRangeTriggers range)
        {
            // With ScoreMinAll the minimum drops to the start of its state. For example, 2.4
            // becomes 2, so the whole of state 2 is included.
            return range.ScoreMinAll ? Math.Floor(range.ScoreMin) : range.ScoreMin;
        }

        /// <summary>
        /// A range that takes its end state in full reaches just below the next state (6 is the
        /// end of life).
        /// </summary>
        private static double RangeMax(IRangeTriggers range)
        {
            // Without ScoreMaxAll the recorded maximum is used unchanged.
            if (!range.ScoreMaxAll)
                return range.ScoreMax;
            // For example, 3.2 becomes Math.Floor(3.2) = 3 plus NsScoreParser.SCORE_POINT. Any
            // value at or above HIERARCHY_SCORE_EOF is capped to it.
            return range.ScoreMax >= Constants.HIERARCHY_SCORE_EOF ? Constants.HIERARCHY_SCORE_EOF : Math.Floor(range.ScoreMax) + NsScoreParser.SCORE_POINT;
        }

        /// <summary>
        /// A service takes part in a situation once its score range is set (the range starts at -1);
        /// a type takes part with its active values.
        /// </summary>
        private static SituationInput ReadSituation(ITreatmentSituation situation)
        {
            // Both range ends must be above HIERARCHY_SCORE_NA for a service to count. Types
            // without an active trigger are dropped, so TypeValues never holds an empty set. For a
            // repeated type Oid, only the first entry's active hierarchies are used.
            return new SituationInput
            {
                ServiceRanges = situation.ServiceTriggers
                    .Where(t => t.Identity != null && t.ScoreMin > Constants.HIERARCHY_SCORE_NA && t.ScoreMax > Constants.HIERARCHY_SCORE_NA)
                    .Select(t => new RangeInput { ServiceOid = t.Identity.Oid, Min = RangeMin(t), Max = RangeMax(t), NativeMin = t.NativeMin, NativeMax = t.NativeMax })
                    .ToList(),
                TypeValues = situation.TypeTriggers
                    .Where(t => t.Identity != null && t.Triggers.Any(x => x.Active == TriggerState.Active))
                    .GroupBy(t => t.Identity.Oid)
                    .ToDictionary(g => g.Key, g => new HashSet<int>(g.First().Triggers.Where(x => x.Active == TriggerState.Active).Select(x => x.Hierarchy)))
            };
        }

        private void ReadYears(AnalysisObject result)
        {
            var strategy = _simulation.Strategy;
            // Years run from 1 to NumAnalysisYears, and each gets an input even when no analysis
            // year record exists for it.
            for (var year = 1; year <= strategy.NumAnalysisYears; year++)
            {
                var analysisYear = _simulation.AnalysisYears.FirstOrDefault(y => y.Year == year);
                var budget = strategy.Budgets.FirstOrDefault(b => b.Year == year);
                var input = new YearInput
                {
                    Year = year,
                    Budget = budget != null ? budget.BudgetValue : (analysisYear != null ? analysisYear.Budget : 0),
                    Forced = new Dictionary<string, ForcedTreatment>(),
                    Excluded = new Dictionary<string, List<Guid?>>(),
                    EnvironmentAdjustments = new Dictionary<string, Dictionary<Guid, double>>()
                };
                if (analysisYear != null)
                {
                    // Forced treatments are keyed by AssetID, so a later rule for the same asset
                    // replaces an earlier one.
                    foreach (var rule in analysisYear.ForcedTreatments.Where(r => r.Asset != null && r.TreatmentIdentity != null))
                        input.Forced[rule.Asset.AssetID] = new ForcedTreatment { TreatmentOid = rule.TreatmentIdentity.Oid, Cost = rule.Cost, IsSkippingPriorYear = rule.IsSkippingPriorYear };
                    // Exclusions accumulate per asset. A rule with no treatment identity adds a
                    // null entry instead of being dropped.
                    foreach (var rule in analysisYear.ExcludedTreatments.Where(r => r.Asset != null))
                    {
                        if (!input.Excluded.ContainsKey(rule.Asset.AssetID))
                            input.Excluded[rule.Asset.AssetID] = new List<Guid?>();
                        input.Excluded[rule.Asset.AssetID].Add(rule.TreatmentIdentity == null ? (Guid?) null : rule.TreatmentIdentity.Oid);
                    }
                    // Adjustments are nested by asset, then environment Oid. A repeat of the same
                    // pair replaces the earlier impact.
                    foreach (var adjustment in analysisYear.EnvironmentalAdjustments.Where(a => a.Asset != null && a.EnvironmentIdentity != null))
                    {
                        if (!input.EnvironmentAdjustments.ContainsKey(adjustment.Asset.AssetID))
                            input.EnvironmentAdjustments[adjustment.Asset.AssetID] = new Dictionary<Guid, double>();
                        input.EnvironmentAdjustments[adjustment.Asset.AssetID][adjustment.EnvironmentIdentity.Oid] = adjustment.Impact;
                    }
                }
                result.Years.Add(input);
            }
        }

        /// <summary>
        /// One asset as the data holds it: each service's score on its profile (the asset's own
        /// profile and useful life where the data gives them, else the model's; the useful life
        /// varied by the asset's life cycle variation), its types and parameter usages.
        /// </summary>
        public static AssetState ReadAsset(ISimulation simulation, IData data, IAssetEntity entity, Func<IServiceModel, IDistributionGenerator> generatorFor)
        {
            // Scalar fields are copied straight from the entity; the service, type and parameter
            // maps are filled below.
            var asset = new AssetState
            {
                UniqueAssetId = entity.UniqueAssetId,
                AssetId = entity.AssetId,
                NetworkMeasure = entity.NetworkMeasure,
                UnitCostVariation = entity.UnitCostVariation,
                CoF = entity.CoF
            };
            int ranking;
            // A missing or non-integer cell gives a ranking of 0. int.TryParse rejects decimals
            // such as "2.5".
            asset.DegradationRanking = int.TryParse(Cell(entity, "Degradation Ranking"), out ranking) ? ranking : 0;
            // The loop runs over the data's service settings. A service whose model lacks a
            // profile is skipped, so asset.Services can have fewer entries than the template has
            // services.
            foreach (var serviceData in data.ServiceSettings)
            {
                var serviceModel = simulation.Model.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == serviceData.Identity.Oid);
                if (serviceModel == null || serviceModel.DegradationProfile == null)
                    continue;
                // A profile named in the asset's own data takes precedence over the model's
                // profile.
                var pattern = ServicePattern(simulation, serviceData, entity) ?? serviceModel.DegradationProfile.ToDegradationPattern();
                double ul;
                // The model's useful life is used when there is no UL mapping, when the "_UL" cell
                // is missing or unparseable, or when the parsed value is zero or negative.
                if (serviceData.ULMapping == null || !TryParse(Cell(entity, serviceData.ULMapping.LorlenoColumnName + "_UL"), out ul) || ul <= 0)
                    ul = serviceModel.UL;
                // The variation is matched by UniqueName against the asset's LifeCycleVariation.
                // It is applied to whichever useful life was chosen above.
                var variation = serviceModel.ServiceVariations.FirstOrDefault(v => v.Variation != null && v.Variation.UniqueName == entity.LifeCycleVariation);
                if (variation != null)
                    ul = Lorleno.Common.Degradation.Calculator.DegradationCalculator.LifeWithVariation(ul, variation.Variance);
                // With no generatorFor, ServiceState receives a null sampler.
                var generator = generatorFor == null ? null : generatorFor(serviceModel);
                var score = ReadScore(pattern, data.ServiceScalingMethod, Cell(entity, serviceData.Mapping.LorlenoColumnName));
                // The indexer means a service Oid repeated in the data keeps only its last state.
                asset.Services[serviceData.Identity.Oid] = new ServiceState(pattern, ul, score,
                    generator == null ? (Func<int, int, int, int>) null : generator.GeneratorSample);
            }
            foreach (var typeData in data.TypeSettings)
            {
                double value;
                // The cast truncates, so "2.7" becomes type 2. A missing or unparseable cell gives
                // HIERARCHY_SCORE_NA.
                asset.Types[typeData.Identity.Oid] = TryParse(Cell(entity, typeData.Mapping.LorlenoColumnName), out value) ? (int) value : Constants.HIERARCHY_SCORE_NA;
            }
            foreach (var parameterData in data.ParameterSettings)
            {
                double value;
                // A missing or unparseable usage counts as 0.
                asset.ParameterUsages[parameterData.Identity.Oid] = TryParse(Cell(entity, parameterData.Mapping.LorlenoColumnName), out value) ? value : 0;
            }
            return asset;
        }

        /// <summary>
        /// The profile the asset's data names for the service, if the template has it.
        /// </summary>
        public static IDegradationPattern ServicePattern(ISimulation simulation, IServiceData serviceData, IAssetEntity entity)
        {
            // The method returns null at each miss (no mapping, empty cell, unknown name), so
            // ReadAsset falls back to the model's profile.
            if (serviceData.DegradationPatternMapping == null)
                return null;
            var name = Cell(entity, serviceData.DegradationPatternMapping.LorlenoColumnName + "_DegradationPatten");
            if (string.IsNullOrEmpty(name))
                return null;
            // The name is matched against the template profiles' ShortDescription; the first match
            // wins.
            var profile = simulation.Template.DegradationProfiles.FirstOrDefault(p => p.ShortDescription == name);
            return profile == null ? null : profile.ToDegradationPattern();
        }

        /// <summary>
        /// The recorded value as a score (see UtilAssetEntity.GetDegradationValue); -1 when not rated.
        /// </summary>
        public static double ReadScore(IDegradationPattern pattern, ScalingMethod method, string recorded)
        {
            // A null result from the parser is mapped to HIERARCHY_SCORE_NA.
            var value = UtilAssetEntity.GetDegradationValue(pattern, method, recorded);
            return value == null ? Constants.HIERARCHY_SCORE_NA : value.ResultScore;
        }

        private static string Cell(IAssetEntity entity, string column)
        {
            try
            {
                // Only CNoMatchException is caught; any other exception from the indexer
                // propagates to Read.
                return entity[column];
            }
            catch (CNoMatchException)
            {
                // A null cell makes TryParse and int.TryParse return false, which sends each
                // caller to its default.
                return null;
            }
        }

        private static bool TryParse(string text, out double value)
        {
            // NumberStyles.Float allows no thousands separators. Under a comma-decimal culture,
            // "1.5" therefore fails the first parse and is read as 1.5 by the invariant one, while
            // "1,5" succeeds at once.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
