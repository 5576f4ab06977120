/*
 * Decides whether the service levels a set of assets reaches satisfy a criterion. Reached reduces
 * the assets to an average score weighted by network measure and a worst (highest) score, giving
 * -1 for each when no asset rates the service. Create picks a strategy from which of the
 * criterion's targets are positive. The strategy then compares the reached levels with those
 * targets, and a lower score counts as better.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;

namespace Lorleno.Client.MyPredictor.Algorithm.Optimization
{
    /// <summary>
    /// Whether a year's service levels meet its criteria.
    /// </summary>
    public interface IOptimizationStrategy
    {
        bool IsMet(ServiceCriterion criterion, OptimizationServiceResult reached);
    }

    /// <summary>
    /// Gives the strategy for a criterion: average, threshold, or both (flexible).
    /// </summary>
    public class OptimizationStrategyFactory
    {
        public IOptimizationStrategy Create(ServiceCriterion criterion)
        {
            // With both targets positive, both checks are needed. With only the threshold
            // positive, the threshold strategy is chosen. Otherwise (only the average, or neither)
            // the average strategy is chosen, and it treats a target of 0 or below as met.
            if (criterion.AverageScore > 0 && criterion.ThresholdScore > 0)
                return new FlexibleStrategy();
            return criterion.ThresholdScore > 0 ? (IOptimizationStrategy) new ThresholdStrategy() : new AverageStrategy();
        }

        /// <summary>
        /// The levels the assets reach for a criterion's service: average and worst score.
        /// </summary>
        public static OptimizationServiceResult Reached(ServiceCriterion criterion, IEnumerable<AssetState> assets)
        {
            // Assets that lack the service, or mark it not available, are left out of both levels,
            // so they neither raise the worst score nor weigh in the average.
            var rated = assets.Where(a => a.Services.ContainsKey(criterion.ServiceOid) && !a.Services[criterion.ServiceOid].IsNotAvailable)
                .Select(a => new { a.NetworkMeasure, a.Services[criterion.ServiceOid].Score }).ToList();
            var measure = rated.Sum(r => r.NetworkMeasure);
            // Example: scores 2 and 4 on measures 30 and 10 give (60 + 40) / 40 = 2.5 as the
            // average and 4 as the threshold. If every measure is 0, the plain mean 3 is used
            // instead of dividing by zero.
            return new OptimizationServiceResult
            {
                ServiceName = criterion.Name,
                AverageScore = !rated.Any() ? -1 : (measure > 0 ? rated.Sum(r => r.Score * r.NetworkMeasure) / measure : rated.Average(r => r.Score)),
                ThresholdScore = rated.Any() ? rated.Max(r => r.Score) : -1
            };
        }
    }

    public class AverageStrategy : IOptimizationStrategy
    {
        public bool IsMet(ServiceCriterion criterion, OptimizationServiceResult reached)
        {
            // A target of 0 or below is always met; otherwise the reached average must not exceed
            // it. With target 3, a reached 2.4 is met and 3.2 is not. A reached -1, from assets
            // that do not rate the service, meets any positive target.
            return criterion.AverageScore <= 0 || reached.AverageScore <= criterion.AverageScore;
        }
    }

    public class ThresholdStrategy : IOptimizationStrategy
    {
        public bool IsMet(ServiceCriterion criterion, OptimizationServiceResult reached)
        {
            return criterion.ThresholdScore <= 0 || reached.ThresholdScore <= criterion.ThresholdScore;
        }
    }

    public class FlexibleStrategy : IOptimizationStrategy
    {
        public bool IsMet(ServiceCriterion criterion, OptimizationServiceResult reached)
        {
            // Met only when both the average and the threshold checks pass, and each check still
            // counts its own target of 0 or below as met.
            return new AverageStrategy().IsMet(criterion, reached) && new ThresholdStrategy().IsMet(criterion, reached);
        }
    }
}
