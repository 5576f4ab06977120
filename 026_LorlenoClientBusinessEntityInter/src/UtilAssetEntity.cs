using System;
using System.Globalization;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common;
using Lorleno.Common.Degradation.Calculator;
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// Casts between the hierarchy value of a scaling and the value shown for an asset: a type
    /// value is its hierarchy; a service score is its hierarchy, with "N/A" and "EoL" at the ends.
    /// </summary>
    public static class UtilAssetEntity
    {
        public static string CastTypeScaledValue(int hierarchy)
        {
            return hierarchy.ToString();
        }

        public static string CastServiceScaledValue(int hierarchy)
        {
            if (hierarchy <= Constants.HIERARCHY_SCORE_NA) return Constants.STR_SCORE_NA;
            if (hierarchy >= Constants.HIERARCHY_SCORE_EOF) return Constants.STR_SCORE_EOF;
            return hierarchy.ToString();
        }

        /// <summary>
        /// The score of a service value: "EoL" is the end-of-life score, a missing or unreadable
        /// value is the N/A score.
        /// </summary>
        public static int CastServiceScore(object value)
        {
            var text = value == null ? null : value.ToString();
            if (text == Constants.STR_SCORE_EOF) return Constants.SCORE_EOL_VALUE;
            int score;
            return int.TryParse(text, out score) ? score : Constants.HIERARCHY_SCORE_NA;
        }

        public static IDegradationPattern ToDegradationPattern(IDegradationProfile profile)
        {
            return DegradationPatternCreator.ToDegradationPattern(profile);
        }

        /// <summary>
        /// The profile's values (score, SP, deterioration measure) at a recorded service value, read
        /// by the data's scaling method: a deterioration measure or a service potential (a percentage
        /// for Percent, a fraction for Index, either for ServicePotential) is read back through the
        /// profile, any other value is the score itself. Null when the value is not rated.
        /// </summary>
        public static IDegradationValue GetDegradationValue(IDegradationPattern pattern, ScalingMethod method, string recorded)
        {
            double value;
            if (recorded == Constants.STR_SCORE_EOF)
                value = Constants.HIERARCHY_SCORE_EOF;
            else if (!double.TryParse(recorded, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                     && !double.TryParse(recorded, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return null;
            if (value < 0)
                return null;
            var states = pattern.DegStates.OrderBy(s => s.Score).ToList();
            double score;
            switch (method)
            {
                case ScalingMethod.DeteriorationMeasure:
                    var fromDm = pattern.GetValueFromDM(value, 1);
                    if (fromDm != null)
                        score = fromDm.ResultScore;
                    else
                        score = (pattern.IsReverseDm ? value < states.Last().DeteriorationMeasure : value > states.Last().DeteriorationMeasure)
                            ? states.Last().Score : states.First().Score;
                    break;
                case ScalingMethod.ServicePotential:
                    score = ScoreAtSp(states, value > 1 ? value / 100 : value);
                    break;
                case ScalingMethod.Percent:
                    score = ScoreAtSp(states, value / 100);
                    break;
                case ScalingMethod.Index:
                    score = ScoreAtSp(states, value);
                    break;
                default:
                    score = Math.Max(states.First().Score, Math.Min(states.Last().Score, value));
                    break;
            }
            var exact = states.FirstOrDefault(s => s.Score == score);
            var result = exact != null ? pattern[exact.Score, 1] : DegradationCalculator.GetDegradationValue(pattern, 1, score, 1);
            result.ResultScore = score;
            return result;
        }

        private static double ScoreAtSp(System.Collections.Generic.List<IDegradationState> states, double sp)
        {
            if (sp >= states[0].SpPercentage)
                return states[0].Score;
            for (var i = 1; i < states.Count; i++)
            {
                if (sp >= states[i].SpPercentage)
                    return states[i - 1].Score + (states[i - 1].SpPercentage - sp) / (states[i - 1].SpPercentage - states[i].SpPercentage) * (states[i].Score - states[i - 1].Score);
            }
            return states[states.Count - 1].Score;
        }
    }
}
