using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Algorithm.Optimization
{
    /// <summary>
    /// The desired service levels of one year and the most that year may spend.
    /// </summary>
    public class OptimizationFilterData
    {
        public OptimizationFilterData()
        {
            ServiceCriteria = new List<ServiceCriterion>();
        }

        public double MaximumBudget { get; set; }
        public int Year { get; set; }
        public List<ServiceCriterion> ServiceCriteria { get; private set; }

        /// <summary>
        /// A target of 0 or less is not set.
        /// </summary>
        public void AddServiceCriteria(Guid serviceOid, double averageScore, double thresholdScore, string name)
        {
            ServiceCriteria.Add(new ServiceCriterion { ServiceOid = serviceOid, AverageScore = averageScore, ThresholdScore = thresholdScore, Name = name });
        }
    }

    public class ServiceCriterion
    {
        public Guid ServiceOid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The network's average score of the service (weighted by network measure) may not be above it.
        /// </summary>
        public double AverageScore { get; set; }
        /// <summary>
        /// No asset's score of the service may be above it.
        /// </summary>
        public double ThresholdScore { get; set; }
    }

    public class OptimizationFilterDataCollection : List<OptimizationFilterData>
    {
    }

    /// <summary>
    /// The optimised budget and the service levels it reaches, by year.
    /// </summary>
    public class OptimizationResults : SortedDictionary<int, OptimizationYearResult>
    {
    }

    public class OptimizationYearResult
    {
        public int Year { get; set; }
        public double Budget { get; set; }
        public IEnumerable<OptimizationServiceResult> ServiceResults { get; set; }
    }

    public class OptimizationServiceResult
    {
        public string ServiceName { get; set; }
        public double AverageScore { get; set; }
        public double ThresholdScore { get; set; }
    }
}
