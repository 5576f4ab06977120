/*
 * Searches, year by year in ascending order, for the lowest budget that still meets each year's
 * service criteria, by bisection between 0 and the year's maximum. Every trial in Meets re-reads
 * the simulation and re-runs the engine from its first year through the year being optimised, with
 * the budgets already chosen for earlier years in place. The chosen budgets are returned per year
 * together with the service levels they reach, and SaveOptimizedBudget can then write them into
 * the strategy.
 */
using System.Collections.Generic;
using System.Linq;
using AForge;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Algorithm.Optimization.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Optimization
{
    /// <summary>
    /// Finds, year after year, the smallest budget up to the year's maximum with which the
    /// simulation reaches the year's desired service levels, the earlier years keeping the budgets
    /// found for them; each trial is a run of the analysis engine.
    /// </summary>
    public class OptimizationEngine
    {
        private const int SEARCH_STEPS = 30;
        private readonly OptimizationStrategyFactory _strategyFactory;

        public OptimizationEngine(OptimizationStrategyFactory strategyFactory)
        {
            _strategyFactory = strategyFactory;
        }

        /// <summary>
        /// Null when some year's levels cannot be reached within its maximum budget.
        /// </summary>
        public OptimizationResults RunOptimizationByYear(OptimizationTracker tracker, EmptyAnalysisTracker analysisTracker, ISimulation simulation, OptimizationFilterDataCollection filterData)
        {
            var results = new OptimizationResults();
            // Shared by all trials. An entry keeps the budget chosen for its year, while later
            // years are not in it yet.
            var budgets = new Dictionary<int, double>();
            // Filters outside 1..NumAnalysisYears are ignored. Two filters for one year are
            // searched in turn, and the later one's result replaces the earlier one's.
            var years = filterData.Where(f => f.Year >= 1 && f.Year <= simulation.Strategy.NumAnalysisYears).OrderBy(f => f.Year).ToList();
            for (var i = 0; i < years.Count; i++)
            {
                var filter = years[i];
                tracker.FinalizeCancellation();
                tracker.UpdatePasses(i + 1, years.Count);
                List<OptimizationServiceResult> reached;
                // The maximum is tried first; if even that misses the criteria, the whole search
                // returns null.
                budgets[filter.Year] = filter.MaximumBudget;
                if (!Meets(simulation, analysisTracker, budgets, filter, out reached))
                    return null;
                double low = 0, high = filter.MaximumBudget;
                budgets[filter.Year] = low;
                // If a zero budget already meets the criteria, 0 is kept and no bisection runs.
                if (!Meets(simulation, analysisTracker, budgets, filter, out reached))
                {
                    // The bisection keeps high at a budget that met the criteria and low at one
                    // that failed. It stops after 30 trials or once the two are within 0.01; a
                    // maximum of 100, for example, stops after 14 trials, since 100 / 2^14 is
                    // about 0.006.
                    for (var step = 0; step < SEARCH_STEPS && high - low > 0.01; step++)
                    {
                        var middle = (low + high) / 2;
                        budgets[filter.Year] = middle;
                        if (Meets(simulation, analysisTracker, budgets, filter, out reached))
                            high = middle;
                        else
                            low = middle;
                    }
                    // The last trial may have been a failing midpoint, so the run is repeated at
                    // high to make reached describe the chosen budget.
                    budgets[filter.Year] = high;
                    Meets(simulation, analysisTracker, budgets, filter, out reached);
                }
                results[filter.Year] = new OptimizationYearResult { Year = filter.Year, Budget = budgets[filter.Year], ServiceResults = reached };
            }
            return results;
        }

        /// <summary>
        /// Runs the analysis up to the filter's year with the given budgets (the strategy's for the
        /// other years) and tells whether every criterion of that year is met.
        /// </summary>
        private bool Meets(ISimulation simulation, EmptyAnalysisTracker tracker, Dictionary<int, double> budgets, OptimizationFilterData filter, out List<OptimizationServiceResult> reached)
        {
            // Reader, engine and input are new for each trial, so asset states and budgets changed
            // by an earlier trial do not carry into this one.
            var random = new ThreadSafeRandom(simulation.Data.RecordCount);
            var reader = new AnalysisObjectReaderV5(simulation, random, new DegradationDistributionFactory());
            var engine = new AnalysisEngineV5(new TreatmentApplyFactory(), random, simulation.SimulationBehaviour, simulation.BenefitStrategyOption,
                simulation.CalculateWeightForServices(), simulation.SurplusRollover);
            var input = (AnalysisObject) reader.Read(tracker);
            foreach (var year in input.Years.Where(y => budgets.ContainsKey(y.Year)))
                year.Budget = budgets[year.Year];
            var factory = new AnalysisResultFactory();
            var result = factory.CreateResult();
            var surplus = 0.0;
            // Years after the filter's year are not run; surplus is passed by reference from one
            // year to the next.
            for (var i = 0; i < input.Years.Count && input.Years[i].Year <= filter.Year; i++)
            {
                tracker.FinalizeCancellation();
                engine.RunYear(input, i, result, factory, ref surplus, tracker);
            }
            // The levels are taken from the assets after the run, in criterion order, so levels[i]
            // belongs to the i-th criterion. With no criteria, All returns true.
            var levels = filter.ServiceCriteria.Select(c => OptimizationStrategyFactory.Reached(c, input.Assets)).ToList();
            reached = levels;
            return filter.ServiceCriteria.Select((c, i) => _strategyFactory.Create(c).IsMet(c, levels[i])).All(met => met);
        }

        /// <summary>
        /// Writes the optimised budgets into the simulation's strategy.
        /// </summary>
        public static void SaveOptimizedBudget(ISimulation simulation, OptimizationResults results)
        {
            foreach (var result in results.Values)
            {
                // Years without a matching budget entry in the strategy are skipped, and the first
                // entry for a year is the one changed.
                var budget = simulation.Strategy.Budgets.FirstOrDefault(b => b.Year == result.Year);
                if (budget != null)
                    budget.BudgetValue = result.Budget;
            }
        }
    }
}
