using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Algorithm
{
    /// <summary>
    /// The service index of an asset from its service scores, by the index's method (see the
    /// template's service page): only the services the index names (weights by service Oid) and
    /// that are rated (score not -1) count; with none, the index is -1 (N/A).
    /// </summary>
    public static class SIFormula
    {
        public static double Calculate(IEnumerable<KeyValuePair<IServiceIdentity, int>> scores, Dictionary<Guid, int> weights, ServiceIndexMethod method)
        {
            return Calculate(scores.Select(s => new KeyValuePair<Guid, int>(s.Key.Oid, s.Value)), weights, method);
        }

        /// <summary>
        /// The same with the services given by Oid.
        /// </summary>
        public static double Calculate(IEnumerable<KeyValuePair<Guid, int>> scores, Dictionary<Guid, int> weights, ServiceIndexMethod method)
        {
            var rated = scores.Where(s => s.Value >= 0 && weights.ContainsKey(s.Key))
                .Select(s => new { Score = (double) s.Value, Weight = (double) weights[s.Key] }).ToList();
            if (!rated.Any())
                return -1;
            switch (method)
            {
                case ServiceIndexMethod.WorstValue:
                    return rated.Max(r => r.Score);
                case ServiceIndexMethod.BestValue:
                    return rated.Min(r => r.Score);
                case ServiceIndexMethod.AverageValue:
                    return rated.Average(r => r.Score);
                case ServiceIndexMethod.WeightedWorst:
                    // The worst score plus each remaining score's weight percentage of it, at most
                    // the end of life.
                    var worst = rated.OrderByDescending(r => r.Score).First();
                    var value = worst.Score + rated.Where(r => r != worst).Sum(r => r.Score * r.Weight / 100);
                    return Math.Min(value, 6);
                default:
                    var totalWeight = rated.Sum(r => r.Weight);
                    return totalWeight > 0 ? rated.Sum(r => r.Score * r.Weight) / totalWeight : rated.Average(r => r.Score);
            }
        }
    }
}
