/*
 * Feeds the optimization result form: the simulation and desired services, the
 * OptimizationResults, per-service average scores, per-service-per-year scores with achieved
 * flags, yearly budgets, and a DataTable of customer service input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Optimization;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm
{
    public interface IOptimizationResultFormDS
    {
        ISimulation Simulation { get; }
        IEnumerable<IDesiredService> DesiredServices { get; }
        OptimizationResults OptimizationResults { get; }
        IEnumerable<IResultService> ResultService { get; }
        /// <summary>
        /// ResultServices holds the per-year IResultPreService rows and ResultService the
        /// IResultService summaries; the two names differ only by the final letter.
        /// </summary>
        IEnumerable<IResultPreService> ResultServices { get; }
        IEnumerable<IResultBudget> ResultBudget { get; }
        DataTable CustomerServiceInput { get; }
    }


    public interface IResultService
    {
        string Name { get; }
        string Description { get; }
        double AverageScore { get; }
    }

    public interface IResultBudget
    {
        int Year { get; }
        double Budget { get; }
    }

    public interface IResultPreService
    {
        Guid ServiceId { get; set; }
        string ServiceName { get; set; }
        int Year { get; set; }
        double AverageScore { get; set; }
        double ThresholdScore { get; set; }

        /// <summary>
        /// The two achieved flags are separate, so a year can meet the average target and miss the
        /// threshold, or the reverse.
        /// </summary>
        bool IsAverageAchieved { get; set; }
        bool IsThresholdAchieved { get; set; }
    }
}
