/*
 * Each RunYear call moves the shared AnalysisObject on by one year, changing its asset and service
 * states in place, so years must run in order. Within a year, services degrade, a snapshot is
 * taken, forced treatments are charged, triggered treatments become candidates valued by Cost,
 * Benefit and BenefitVariation, the funded ones go through Apply, and Record writes the rows.
 * Every candidate is valued on the degraded state before any treatment is applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AForge;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5
{
    /// <summary>
    /// Runs one analysis year: the assets age and degrade along their profiles, forced treatments
    /// are applied, then the treatments whose situations hold are funded within the year's budget
    /// as the simulation behaviour says: Zero Pass (no optimisation) takes each asset's first
    /// triggered treatment in the data's degradation ranking order; the optimising passes rank by
    /// benefit per cost, Basic Pass taking each asset's best treatment until one no longer fits,
    /// Standard Pass going on past those that don't fit, and Comprehensive Pass also falling back
    /// to an asset's other treatments.
    /// </summary>
    public class AnalysisEngineV5
    {
        private readonly TreatmentApplyFactory _treatmentApplyFactory;
        private readonly ThreadSafeRandom _random;
        private readonly SimulationBehaviour _simulationBehaviour;
        private readonly BenefitStrategyOption _benefitStrategyOption;
        private readonly IDictionary<Guid, double> _serviceWeights;
        private readonly bool _surplusRollover;

        public AnalysisEngineV5(TreatmentApplyFactory treatmentApplyFactory, ThreadSafeRandom random, SimulationBehaviour simulationBehaviour,
            BenefitStrategyOption benefitStrategyOption, IDictionary<Guid, double> serviceWeights, bool surplusRollover)
        {
            _treatmentApplyFactory = treatmentApplyFactory;
            _random = random;
            _simulationBehaviour = simulationBehaviour;
            _benefitStrategyOption = benefitStrategyOption;
            // A null map is taken as empty, which Weight reads as weight 1 for every service.
            _serviceWeights = serviceWeights ?? new Dictionary<Guid, double>();
            _surplusRollover = surplusRollover;
        }

        /// <summary>
        /// One treatment proposed for one asset in the current year; Scores maps each affected
        /// service to the score Apply will reset it to.
        /// </summary>
        private class Candidate
        {
            public AssetState Asset;
            public TreatmentInput Treatment;
            public double Cost;
            public double Benefit;
            public Dictionary<Guid, double> Scores;

            public double Ratio
            {
                // Benefit per unit cost, e.g. benefit 12 at cost 4 gives 3; a free treatment with
                // positive benefit ranks above any paid one.
                get { return Cost > 0 ? Benefit / Cost : (Benefit > 0 ? double.MaxValue : 0); }
            }
        }

        /// <summary>
        /// Runs the year and adds it to the result. carriedSurplus is what earlier years left over
        /// (used only with surplus rollover) and becomes what this year leaves.
        /// </summary>
        public void RunYear(AnalysisObject input, int yearIndex, AnalysisResult result, AnalysisResultFactory factory, ref double carriedSurplus, IProgressTracker tracker)
        {
            var year = input.Years[yearIndex];
            // Null in the last year, when no following year's forced list is checked.
            var nextYear = yearIndex + 1 < input.Years.Count ? input.Years[yearIndex + 1] : null;
            var analysisYear = factory.CreateYear(year.Year);
            // The exponent is the year's Year value, e.g. rate 0.03 and Year 2 give 1.0609; Cost
            // and Record multiply by it.
            var inflation = Math.Pow(1 + input.InflationRate, year.Year);
            // Last year's leftover counts only with rollover on.
            var available = year.Budget + (_surplusRollover ? carriedSurplus : 0);

            // Degrading first means the snapshot, the triggers and the candidate values all see
            // this year's aged condition.
            foreach (var asset in input.Assets)
                foreach (var service in asset.Services.Values)
                    service.Degrade(1);
            // Per service the array holds Value, Sp and Dm, which Record reads back as indices 0,
            // 1 and 2.
            var before = input.Assets.ToDictionary(a => a, a => a.Services.ToDictionary(s => s.Key, s => new[] { s.Value.Value, s.Value.Sp, s.Value.Dm }));
            // Copied, since Apply writes post-treatment type values into the asset's own
            // dictionary.
            var typesBefore = input.Assets.ToDictionary(a => a, a => new Dictionary<Guid, int>(a.Types));

            var funded = new List<Candidate>();
            var candidates = new List<Candidate>();
            var index = 0;
            foreach (var asset in input.Assets)
            {
                if (++index % 500 == 0)
                    tracker.FinalizeCancellation();
                ForcedTreatment forced;
                if (year.Forced.TryGetValue(asset.UniqueAssetId, out forced))
                {
                    var treatment = input.Treatments.FirstOrDefault(t => t.Oid == forced.TreatmentOid);
                    if (treatment != null)
                    {
                        var candidate = CreateCandidate(input, asset, treatment, year, inflation);
                        // A positive cost given with the forced treatment replaces the computed
                        // one; zero or less keeps Cost's value.
                        if (forced.Cost > 0)
                            candidate.Cost = forced.Cost;
                        funded.Add(candidate);
                        // Charged even when it exceeds what is left, so available can go negative.
                        available -= candidate.Cost;
                    }
                    // The asset is left out of candidates even when no treatment matches the
                    // forced Oid.
                    continue;
                }
                // An asset forced next year with IsSkippingPriorYear gets no treatment this year.
                if (nextYear != null && nextYear.Forced.TryGetValue(asset.UniqueAssetId, out forced) && forced.IsSkippingPriorYear)
                    continue;
                List<Guid?> excluded;
                year.Excluded.TryGetValue(asset.UniqueAssetId, out excluded);
                // A null entry excludes every treatment for the asset; other entries exclude
                // single treatment Oids.
                if (excluded != null && excluded.Contains(null))
                    continue;
                foreach (var treatment in input.Treatments)
                {
                    if (excluded != null && excluded.Contains(treatment.Oid))
                        continue;
                    // One holding situation is enough; within an asset, candidates keep the order
                    // of input.Treatments.
                    if (treatment.Situations.Any(s => s.Holds(asset, input.TriggerOnNativeScale)))
                        candidates.Add(CreateCandidate(input, asset, treatment, year, inflation));
                }
            }

            // Zero Pass keeps each asset's first triggered treatment and orders by
            // DegradationRanking alone; the others order all candidates by Ratio, ties broken by
            // DegradationRanking.
            var ranked = _simulationBehaviour == SimulationBehaviour.ZeroPass
                ? candidates.GroupBy(c => c.Asset).Select(g => g.First()).OrderBy(c => c.Asset.DegradationRanking).ToList()
                : candidates.OrderByDescending(c => c.Ratio).ThenBy(c => c.Asset.DegradationRanking).ToList();
            // GroupBy keeps the sorted order within each group, so First is the asset's
            // highest-ratio treatment; only Comprehensive Pass keeps the rest as fallbacks.
            if (_simulationBehaviour != SimulationBehaviour.ComprehensivePass && _simulationBehaviour != SimulationBehaviour.ZeroPass)
                ranked = ranked.GroupBy(c => c.Asset).Select(g => g.First()).OrderByDescending(c => c.Ratio).ThenBy(c => c.Asset.DegradationRanking).ToList();
            // Seeded with forced assets, this set limits every asset to one funded treatment.
            var treated = new HashSet<AssetState>(funded.Select(c => c.Asset));
            foreach (var candidate in ranked)
            {
                if (treated.Contains(candidate.Asset))
                    continue;
                // QuickPass stops at the first candidate that does not fit; the others skip it and
                // try cheaper ones further down.
                if (candidate.Cost > available)
                {
                    if (_simulationBehaviour == SimulationBehaviour.QuickPass)
                        break;
                    continue;
                }
                available -= candidate.Cost;
                funded.Add(candidate);
                treated.Add(candidate.Asset);
            }

            // Applied after all funding and before Record, so Record's current values are
            // post-treatment while the snapshot holds the pre-treatment ones.
            foreach (var candidate in funded)
                Apply(input, candidate, year);

            Record(input, year, analysisYear, before, typesBefore, funded, inflation);
            // Reported and handed back even with rollover off, where the next RunYear ignores it.
            analysisYear.Surplus = available;
            carriedSurplus = available;
            result.AddYear(analysisYear);
        }

        /// <summary>
        /// Only effects on services the asset has, that are available and whose condition holds,
        /// give a score; with none, benefit is zero.
        /// </summary>
        private Candidate CreateCandidate(AnalysisObject input, AssetState asset, TreatmentInput treatment, YearInput year, double inflation)
        {
            var scores = new Dictionary<Guid, double>();
            foreach (var effect in treatment.Effects)
            {
                ServiceState state;
                if (!asset.Services.TryGetValue(effect.ServiceOid, out state) || state.IsNotAvailable)
                    continue;
                if (!effect.Holds(state, effect.OnNativeScale))
                    continue;
                scores[effect.ServiceOid] = _treatmentApplyFactory.Create(effect).Apply(state, effect);
            }
            return new Candidate
            {
                Asset = asset,
                Treatment = treatment,
                Scores = scores,
                Cost = Cost(asset, treatment, inflation),
                Benefit = Benefit(input, asset, scores, year.Year)
            };
        }

        /// <summary>
        /// Unit cost (with apply rate) times network measure, varied by the asset's unit cost
        /// variation and by each service's score, inflated to the year.
        /// </summary>
        private static double Cost(AssetState asset, TreatmentInput treatment, double inflation)
        {
            // Each step works on the result of the one before: unit cost variance, then every
            // matching score variance, then inflation.
            var cost = treatment.UnitCost * asset.NetworkMeasure;
            double variance;
            if (asset.UnitCostVariation != null && treatment.UnitCostVariances.TryGetValue(asset.UnitCostVariation, out variance))
                cost = variance.CalculateUnitCost(cost);
            foreach (var variation in treatment.ScoreCostVariations)
            {
                ServiceState state;
                double scoreVariance;
                // Score variances are keyed by the service's current Value, the degraded condition
                // before treatment.
                if (asset.Services.TryGetValue(variation.Key, out state) && variation.Value.TryGetValue(state.Value, out scoreVariance))
                    cost = scoreVariance.CalculateUnitCost(cost);
            }
            return cost * inflation;
        }

        private double Weight(Guid service)
        {
            // With no weights every service counts as 1; once any weight is given, services
            // without one add no benefit.
            if (_serviceWeights.Count == 0)
                return 1;
            double weight;
            return _serviceWeights.TryGetValue(service, out weight) ? weight : 0;
        }

        /// <summary>
        /// The weighted gain of the treatment over its network measure: in service potential, in
        /// score, or in service potential summed over the years left (the area between the two curves).
        /// </summary>
        private double Benefit(AnalysisObject input, AssetState asset, Dictionary<Guid, double> scores, int year)
        {
            var benefit = 0.0;
            // year here is the year's Year value, so the area sums yearsLeft + 1 terms, t from 0
            // to yearsLeft.
            var yearsLeft = input.Years.Count - year;
            foreach (var score in scores)
            {
                var state = asset.Services[score.Key];
                double gain;
                switch (_benefitStrategyOption)
                {
                    case BenefitStrategyOption.ServiceScore:
                        // Scores fall as condition improves, so the gain is the drop, e.g. 4.2
                        // reset to 1.0 gives 3.2.
                        gain = state.Score - score.Value;
                        break;
                    case BenefitStrategyOption.AreaUnderCurve:
                        gain = 0;
                        // The treated curve restarts at the age of the new score and is compared
                        // each year with the untreated curve from the current age.
                        var ageAfter = state.AgeAtScore(score.Value);
                        for (var t = 0; t <= yearsLeft; t++)
                            gain += state.SpAtScore(state.ScoreAtAge(ageAfter + t)) - state.SpAtScore(state.ScoreAtAge(state.Age + t));
                        break;
                    default:
                        gain = state.SpAtScore(score.Value) - state.Sp;
                        break;
                }
                benefit += Weight(score.Key) * gain;
            }
            // E.g. two services of weight 1 gaining 0.5 and 1.5, network measure 100 and factor
            // 1.1 give 2 × 100 × 1.1 = 220.
            return benefit * asset.NetworkMeasure * BenefitVariation(input, asset);
        }

        /// <summary>
        /// The strategy's benefit variations that apply to the asset: by its value of each type, and
        /// by its risk score (likelihood of failure from the template's LoF index, times its CoF).
        /// </summary>
        private static double BenefitVariation(AnalysisObject input, AssetState asset)
        {
            // Variations multiply, e.g. matching type variations of 0.1 and -0.2 give 1.1 × 0.8 =
            // 0.88.
            var factor = 1.0;
            foreach (var typeVariation in input.BenefitTypeVariations)
            {
                int value;
                double variation;
                if (asset.Types.TryGetValue(typeVariation.Key, out value) && typeVariation.Value.TryGetValue(value, out variation))
                    factor *= 1 + variation;
            }
            // Without a risk setup, a CoF or any risk variation, only the type factor applies.
            if (input.Risk == null || !asset.CoF.HasValue || !input.RiskBenefitVariations.Any())
                return factor;
            var lofIndex = input.Risk.LoFIndex;
            // Uses the asset's current service Values, weighted by the first LoF index record
            // naming each service.
            var lof = SIFormula.Calculate(asset.Services.Select(s => new KeyValuePair<Guid, int>(s.Key, s.Value.Value)),
                lofIndex.OciServiceRecords.Where(r => r.Identity != null).GroupBy(r => r.Identity.Oid).ToDictionary(g => g.Key, g => g.First().Weight), lofIndex.SiMethod);
            if (lof < 0)
                return factor;
            // LoF is floored, e.g. 2.8 counts as 2; every range holding the risk score, ends
            // included, multiplies in.
            var riskScore = input.Risk.RiskScore(asset.CoF.Value, (int) Math.Floor(lof));
            foreach (var riskVariation in input.RiskBenefitVariations.Where(v => riskScore >= v.Min && riskScore <= v.Max))
                factor *= 1 + riskVariation.Variation;
            return factor;
        }

        private void Apply(AnalysisObject input, Candidate candidate, YearInput year)
        {
            var asset = candidate.Asset;
            // Scores are reset before patterns change, so a post-treatment pattern picks up the
            // treated score.
            foreach (var score in candidate.Scores)
                asset.Services[score.Key].Reset(score.Value);
            foreach (var pattern in candidate.Treatment.PostServicePatterns)
            {
                ServiceState state;
                if (asset.Services.TryGetValue(pattern.Key, out state) && !state.IsNotAvailable)
                {
                    var score = state.Score;
                    // The score is read before the swap and reset onto the new pattern, so the
                    // service keeps it.
                    state.SetPattern(pattern.Value, null);
                    state.Reset(score);
                }
            }
            foreach (var post in candidate.Treatment.PostTypeScores)
                asset.Types[post.Key] = post.Value;
            foreach (var impact in candidate.Treatment.EnvironmentImpacts)
            {
                // Only usages the asset already has change, as a percentage kept into later years.
                if (asset.ParameterUsages.ContainsKey(impact.Key))
                    asset.ParameterUsages[impact.Key] *= 1 + impact.Value / 100;
            }
        }

        private void Record(AnalysisObject input, YearInput year, AnalysisYear analysisYear, Dictionary<AssetState, Dictionary<Guid, double[]>> before,
            Dictionary<AssetState, Dictionary<Guid, int>> typesBefore, List<Candidate> funded, double inflation)
        {
            var treatments = funded.ToDictionary(c => c.Asset);
            // Starts from the simulation-wide operational cost; every asset's per-service
            // operation costs are added on top.
            var operational = input.OperationalCost * inflation;
            foreach (var asset in input.Assets)
            {
                double maintenance = 0, user = 0;
                foreach (var service in input.Services)
                {
                    ServiceState state;
                    if (!asset.Services.TryGetValue(service.Oid, out state))
                        continue;
                    var old = before[asset][service.Oid];
                    analysisYear.ConditionList.Add(new AnalysisAssetService
                    {
                        UniqueAssetId = asset.UniqueAssetId,
                        ServiceName = service.Name,
                        BeforeValue = (int) old[0],
                        SpBefore = old[1],
                        DmBefore = old[2],
                        Value = state.Value,
                        Sp = state.Sp,
                        Dm = state.Dm
                    });
                    double cost;
                    // Costs are looked up by the post-treatment Value; a Value with no entry adds
                    // nothing.
                    if (service.MaintenanceCosts.TryGetValue(state.Value, out cost))
                        maintenance += cost * asset.NetworkMeasure * inflation;
                    if (service.UserCosts.TryGetValue(state.Value, out cost))
                        user += cost * asset.NetworkMeasure * inflation;
                    if (service.OperationCosts.TryGetValue(state.Value, out cost))
                        operational += cost * asset.NetworkMeasure * inflation;
                }
                foreach (var type in input.Types)
                {
                    int value;
                    if (!asset.Types.TryGetValue(type.Oid, out value))
                        continue;
                    analysisYear.TypeList.Add(new AnalysisAssetType { UniqueAssetId = asset.UniqueAssetId, ServiceName = type.Name, BeforeValue = typesBefore[asset][type.Oid], Value = value });
                }
                Candidate treatment;
                if (treatments.TryGetValue(asset, out treatment))
                {
                    analysisYear.TreatmentList.Add(new AnalysisAssetTreatment { UniqueAssetId = asset.UniqueAssetId, TreatmentName = treatment.Treatment.Name, Cost = treatment.Cost });
                    // Unlike Ratio, a treatment costing nothing reports a benefit-cost of 0.
                    analysisYear.BenefitList.Add(new AnalysisAssetBenefit { UniqueAssetId = asset.UniqueAssetId, Benefit = treatment.Benefit, BenefitCost = treatment.Cost > 0 ? treatment.Benefit / treatment.Cost : 0 });
                }
                // Meta and user rows are written for every asset, treated or not.
                analysisYear.MetaList.Add(new AnalysisAssetMeta { UniqueAssetId = asset.UniqueAssetId, MaintenanceCost = maintenance });
                analysisYear.UserList.Add(new AnalysisAssetUser { UniqueAssetId = asset.UniqueAssetId, UserCost = user });

                Dictionary<Guid, double> adjustments;
                year.EnvironmentAdjustments.TryGetValue(asset.UniqueAssetId, out adjustments);
                foreach (var parameter in input.Parameters)
                {
                    double usage;
                    if (!asset.ParameterUsages.TryGetValue(parameter.Oid, out usage))
                        continue;
                    // E.g. usage 100 at 2% growth in Year 2 gives 104.04, and an adjustment of 5
                    // raises it to 109.242; neither is stored on the asset.
                    usage *= Math.Pow(1 + parameter.AnnualGrowth, year.Year);
                    double adjustment;
                    if (adjustments != null && adjustments.TryGetValue(parameter.Oid, out adjustment))
                        usage *= 1 + adjustment / 100;
                    analysisYear.EnvironmentList.Add(new AnalysisAssetEnvironment
                    {
                        UniqueAssetId = asset.UniqueAssetId,
                        Name = parameter.Name,
                        Group = parameter.Group,
                        Usage = usage,
                        Cost = usage * parameter.UnitPrice * Math.Pow(1 + parameter.Inflation, year.Year)
                    });
                }
            }
            analysisYear.OperationalCost = operational;
        }
    }
}
