using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Degradation.Helper;
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core
{
    /// <summary>
    /// What the reader makes of a simulation: the engine's whole input, detached from the entities.
    /// </summary>
    public class AnalysisObject
    {
        public AnalysisObject()
        {
            Services = new List<ServiceInput>();
            Types = new List<TypeInput>();
            Treatments = new List<TreatmentInput>();
            Parameters = new List<ParameterInput>();
            Years = new List<YearInput>();
            Assets = new List<AssetState>();
            BenefitTypeVariations = new Dictionary<Guid, Dictionary<int, double>>();
            RiskBenefitVariations = new List<RiskBenefitVariation>();
        }

        public List<ServiceInput> Services { get; private set; }
        public List<TypeInput> Types { get; private set; }
        public List<TreatmentInput> Treatments { get; private set; }
        public List<ParameterInput> Parameters { get; private set; }
        public List<YearInput> Years { get; private set; }
        public List<AssetState> Assets { get; private set; }
        public double InflationRate { get; set; }
        public double OperationalCost { get; set; }
        public bool TriggerOnNativeScale { get; set; }
        /// <summary>
        /// Benefit variation (a fraction) by type and the asset's value of it.
        /// </summary>
        public Dictionary<Guid, Dictionary<int, double>> BenefitTypeVariations { get; private set; }
        public List<RiskBenefitVariation> RiskBenefitVariations { get; private set; }
        /// <summary>
        /// The template's risk settings; null where risk is not set up (or the data has no CoF).
        /// </summary>
        public Lorleno.Client.BusinessEntity.Interfaces.RiskHelper Risk { get; set; }
    }

    /// <summary>
    /// The benefit of treating an asset whose risk score lies within Min and Max varies by Variation
    /// (a fraction).
    /// </summary>
    public class RiskBenefitVariation
    {
        public double Min { get; set; }
        public double Max { get; set; }
        public double Variation { get; set; }
    }

    public class ServiceInput
    {
        public Guid Oid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Maintenance, user and operational cost per unit of network measure, by score.
        /// </summary>
        public Dictionary<int, double> MaintenanceCosts { get; set; }
        public Dictionary<int, double> UserCosts { get; set; }
        public Dictionary<int, double> OperationCosts { get; set; }
    }

    public class TypeInput
    {
        public Guid Oid { get; set; }
        public string Name { get; set; }
    }

    public class ParameterInput
    {
        public Guid Oid { get; set; }
        public string Name { get; set; }
        public string Group { get; set; }
        public double UnitPrice { get; set; }
        public double Inflation { get; set; }
        public double AnnualGrowth { get; set; }
    }

    public class TreatmentInput
    {
        public Guid Oid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Unit cost times apply rate.
        /// </summary>
        public double UnitCost { get; set; }
        /// <summary>
        /// Cost variance by the asset's unit cost variation name.
        /// </summary>
        public Dictionary<string, double> UnitCostVariances { get; set; }
        /// <summary>
        /// Cost variation by service and score.
        /// </summary>
        public Dictionary<Guid, Dictionary<int, double>> ScoreCostVariations { get; set; }
        public List<SituationInput> Situations { get; set; }
        public List<EffectInput> Effects { get; set; }
        public Dictionary<Guid, int> PostTypeScores { get; set; }
        public Dictionary<Guid, IDegradationPattern> PostServicePatterns { get; set; }
        /// <summary>
        /// Change of a parameter's usage, in percent, once the treatment is applied.
        /// </summary>
        public Dictionary<Guid, double> EnvironmentImpacts { get; set; }
    }

    /// <summary>
    /// A range of a service's condition, on the score or the native scale.
    /// </summary>
    public class RangeInput
    {
        public Guid ServiceOid { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public double NativeMin { get; set; }
        public double NativeMax { get; set; }

        public bool Holds(ServiceState state, bool onNativeScale)
        {
            if (state == null || state.IsNotAvailable)
                return false;
            if (onNativeScale)
            {
                var dm = state.Dm;
                return dm >= Math.Min(NativeMin, NativeMax) - 0.000001 && dm <= Math.Max(NativeMin, NativeMax) + 0.000001;
            }
            var score = state.Score.RoundFormat(5);
            return score >= Min && score <= Max;
        }
    }

    /// <summary>
    /// One situation of a treatment: it holds when every service range and every type's active
    /// values hold.
    /// </summary>
    public class SituationInput
    {
        public List<RangeInput> ServiceRanges { get; set; }
        public Dictionary<Guid, HashSet<int>> TypeValues { get; set; }

        public bool Holds(AssetState asset, bool onNativeScale)
        {
            if (!ServiceRanges.Any() && !TypeValues.Any())
                return false;
            foreach (var range in ServiceRanges)
            {
                ServiceState state;
                asset.Services.TryGetValue(range.ServiceOid, out state);
                if (!range.Holds(state, onNativeScale))
                    return false;
            }
            foreach (var type in TypeValues)
            {
                int value;
                if (!asset.Types.TryGetValue(type.Key, out value) || !type.Value.Contains(value))
                    return false;
            }
            return true;
        }
    }

    public class EffectInput : RangeInput
    {
        public bool OnNativeScale { get; set; }
        public double Offset { get; set; }
        public double Threshold { get; set; }
    }

    public class YearInput
    {
        public int Year { get; set; }
        public double Budget { get; set; }
        /// <summary>
        /// Forced treatments by asset: treatment, cost (0: the computed cost) and whether the year
        /// before is kept free of treatments.
        /// </summary>
        public Dictionary<string, ForcedTreatment> Forced { get; set; }
        /// <summary>
        /// Excluded treatments by asset; a null treatment excludes every treatment.
        /// </summary>
        public Dictionary<string, List<Guid?>> Excluded { get; set; }
        /// <summary>
        /// Usage change in percent by asset and parameter.
        /// </summary>
        public Dictionary<string, Dictionary<Guid, double>> EnvironmentAdjustments { get; set; }
    }

    public class ForcedTreatment
    {
        public Guid TreatmentOid { get; set; }
        public double Cost { get; set; }
        public bool IsSkippingPriorYear { get; set; }
    }

    public class AssetState
    {
        public AssetState()
        {
            Services = new Dictionary<Guid, ServiceState>();
            Types = new Dictionary<Guid, int>();
            ParameterUsages = new Dictionary<Guid, double>();
        }

        public string UniqueAssetId { get; set; }
        public string AssetId { get; set; }
        public double NetworkMeasure { get; set; }
        public int DegradationRanking { get; set; }
        public string UnitCostVariation { get; set; }
        public int? CoF { get; set; }
        public Dictionary<Guid, ServiceState> Services { get; private set; }
        public Dictionary<Guid, int> Types { get; private set; }
        public Dictionary<Guid, double> ParameterUsages { get; private set; }
    }

    /// <summary>
    /// One service of one asset: its profile, the asset's age at each of the profile's states, and
    /// its current age and score. A score of -1 means the service is not rated (N/A).
    /// </summary>
    public class ServiceState
    {
        private IDegradationState[] _states;
        private int[] _ages;

        public ServiceState(IDegradationPattern pattern, double usefulLife, double score, Func<int, int, int, int> sample)
        {
            UsefulLife = usefulLife;
            Score = score;
            SetPattern(pattern, sample);
            if (!IsNotAvailable)
                Age = AgeAtScore(score);
        }

        public IDegradationPattern Pattern { get; private set; }
        public double UsefulLife { get; private set; }
        public double Age { get; private set; }
        public double Score { get; private set; }

        public bool IsNotAvailable
        {
            get { return Score < 0; }
        }

        /// <summary>
        /// The state band of the score, e.g. 2.7 is state 2; -1 for N/A.
        /// </summary>
        public int Value
        {
            get { return IsNotAvailable ? -1 : (int) Math.Floor(Score.RoundFormat(5)); }
        }

        public double Sp
        {
            get { return IsNotAvailable ? -1 : Interpolate(s => s.SpPercentage); }
        }

        public double Dm
        {
            get { return IsNotAvailable ? -1 : Interpolate(s => s.DeteriorationMeasure); }
        }

        /// <summary>
        /// A new profile (after a treatment): the asset's state ages are taken anew from it, each
        /// sampled through the given generator (next age, current age, age after next).
        /// </summary>
        public void SetPattern(IDegradationPattern pattern, Func<int, int, int, int> sample)
        {
            Pattern = pattern;
            _states = pattern.DegStates.OrderBy(s => s.Score).ToArray();
            var baseAges = _states.Select(s => (int) Math.Round((1 - s.RulPercentage) * UsefulLife, MidpointRounding.AwayFromZero)).ToArray();
            var ages = new Dictionary<int, int>();
            for (var i = 0; i < _states.Length; i++)
            {
                var next2 = i + 1 < _states.Length ? baseAges[i + 1] : baseAges[i] + Math.Max(1, baseAges[i] - (i > 0 ? baseAges[i - 1] : 0));
                ages[i] = i == 0 || sample == null ? baseAges[i] : sample(baseAges[i], baseAges[i - 1], next2);
            }
            AgeOverlappingAdjustmentHelper.AdjustLifeCycles(ages, UsefulLife);
            _ages = ages.OrderBy(a => a.Key).Select(a => a.Value).ToArray();
        }

        public void Degrade(double years)
        {
            if (IsNotAvailable)
                return;
            Age += years;
            Score = ScoreAtAge(Age);
        }

        /// <summary>
        /// Sets the score (after a treatment) and the age that goes with it.
        /// </summary>
        public void Reset(double score)
        {
            if (IsNotAvailable)
                return;
            Score = Math.Max(_states[0].Score, Math.Min(_states[_states.Length - 1].Score, score));
            Age = AgeAtScore(Score);
        }

        public double ScoreAtAge(double age)
        {
            if (age <= _ages[0])
                return _states[0].Score;
            for (var i = 1; i < _ages.Length; i++)
            {
                if (age < _ages[i])
                    return _states[i - 1].Score + (age - _ages[i - 1]) / (_ages[i] - _ages[i - 1]) * (_states[i].Score - _states[i - 1].Score);
            }
            return _states[_states.Length - 1].Score;
        }

        public double AgeAtScore(double score)
        {
            if (score <= _states[0].Score)
                return _ages[0];
            for (var i = 1; i < _states.Length; i++)
            {
                if (score < _states[i].Score)
                    return _ages[i - 1] + (score - _states[i - 1].Score) / (_states[i].Score - _states[i - 1].Score) * (_ages[i] - _ages[i - 1]);
            }
            return _ages[_ages.Length - 1];
        }

        /// <summary>
        /// The score at which the profile has the given deterioration measure, kept within the profile.
        /// </summary>
        public double ScoreAtDm(double dm)
        {
            var value = Pattern.GetValueFromDM(dm, UsefulLife);
            if (value != null)
                return value.ResultScore;
            var first = _states[0];
            var last = _states[_states.Length - 1];
            var beyondLast = Pattern.IsReverseDm ? dm < last.DeteriorationMeasure : dm > last.DeteriorationMeasure;
            return beyondLast ? last.Score : first.Score;
        }

        public double SpAtScore(double score)
        {
            return Interpolate(score, s => s.SpPercentage);
        }

        private double Interpolate(Func<IDegradationState, double> value)
        {
            return Interpolate(Score, value);
        }

        private double Interpolate(double score, Func<IDegradationState, double> value)
        {
            for (var i = 1; i < _states.Length; i++)
            {
                if (score < _states[i].Score)
                {
                    var ratio = (score - _states[i - 1].Score) / (_states[i].Score - _states[i - 1].Score);
                    return value(_states[i - 1]) - ratio * (value(_states[i - 1]) - value(_states[i]));
                }
            }
            return value(_states[_states.Length - 1]);
        }
    }
}
