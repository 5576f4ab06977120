using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Degradation.Implementation;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core
{
    /// <summary>
    /// The ages of one profile's states, keyed by score.
    /// </summary>
    public class LifeCycleStates
    {
        public LifeCycleStates(string name)
        {
            Name = name;
            ScoreStates = new Dictionary<int, DegradationValue>();
        }

        public string Name { get; private set; }

        public Dictionary<int, DegradationValue> ScoreStates { get; set; }
    }

    /// <summary>
    /// Rounded ages of consecutive states can tie or fall back (short lives, close states); these
    /// helpers make them strictly increase with score again.
    /// </summary>
    public static class AgeOverlappingAdjustmentHelper
    {
        public static void AdjustLifeCycleState(LifeCycleStates lifeCycle, double usefulLife)
        {
            var ages = lifeCycle.ScoreStates.ToDictionary(s => s.Key, s => (int) s.Value.Age);
            AdjustLifeCycles(ages, usefulLife);
            foreach (var score in ages.Keys)
            {
                var old = lifeCycle.ScoreStates[score];
                if ((int) old.Age == ages[score])
                    continue;
                lifeCycle.ScoreStates[score] = new DegradationValue(ages[score], old.RUL, old.ConsumptionRate)
                {
                    RulPerctResult = old.RulPerctResult,
                    SpPerctResult = old.SpPerctResult,
                    DMPerctResult = old.DMPerctResult,
                    ResultScore = old.ResultScore
                };
            }
        }

        /// <summary>
        /// Each age is raised to one above the age of the score before it; where that pushes the
        /// last ages past the useful life, they are pulled back below the next one instead.
        /// </summary>
        public static void AdjustLifeCycles(Dictionary<int, int> lifeCycles, double usefulLife)
        {
            var scores = lifeCycles.Keys.OrderBy(k => k).ToList();
            for (var i = 1; i < scores.Count; i++)
            {
                if (lifeCycles[scores[i]] <= lifeCycles[scores[i - 1]])
                    lifeCycles[scores[i]] = lifeCycles[scores[i - 1]] + 1;
            }
            var maxAge = (int) System.Math.Round(usefulLife, System.MidpointRounding.AwayFromZero);
            if (scores.Count == 0 || lifeCycles[scores[scores.Count - 1]] <= maxAge || maxAge < scores.Count - 1)
                return;
            lifeCycles[scores[scores.Count - 1]] = maxAge;
            for (var i = scores.Count - 2; i > 0; i--)
            {
                if (lifeCycles[scores[i]] >= lifeCycles[scores[i + 1]])
                    lifeCycles[scores[i]] = lifeCycles[scores[i + 1]] - 1;
            }
        }
    }
}
