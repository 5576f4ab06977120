/*
 * Runs the optimisation engine on a small portfolio and checks its result. A helper builds a
 * one-year filter that gives a maximum budget and an average-condition target for the template's
 * first service. It then runs RunOptimizationByYear with progress trackers on a background worker.
 * One test checks the smallest budget found and that saving it writes it into the strategy. The
 * other checks that a target out of reach gives no result at all.
 */
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm.Optimization;
using Lorleno.Client.MyPredictor.Algorithm.Optimization.ProgressTracker;
using NUnit.Framework;

namespace MyPredictor.Tests.Engine
{
    /// <summary>
    /// The optimisation as the wizard's task runs it, and its result saved as the result form does.
    /// </summary>
    [TestFixture]
    public class OptimizationEngineTests
    {
        /// <summary>
        /// Builds a single filter for year 1 that pairs the budget cap with the average-condition
        /// target of the template's first service identity.
        /// </summary>
        private static OptimizationResults Optimise(EnginePortfolio portfolio, double averageCondition, double maximumBudget)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            var filters = new OptimizationFilterDataCollection();
            var data = new OptimizationFilterData { MaximumBudget = maximumBudget, Year = 1 };
            var condition = portfolio.Template.ServiceIdentities.First();
            data.AddServiceCriteria(condition.Oid, averageCondition, 0, condition.ShortDescription);
            filters.Add(data);
            return new OptimizationEngine(new OptimizationStrategyFactory())
                .RunOptimizationByYear(new OptimizationTracker(worker), new EmptyAnalysisTracker(worker), portfolio.Simulation, filters);
        }

        [Test]
        public void FindsTheSmallestBudgetThatReachesTheDesiredLevelAndSavesIt()
        {
            var portfolio = new EnginePortfolio(0);

            // An average Condition of 2 needs A4 (500) and A3 (1500) renewed in year 1.
            var results = Optimise(portfolio, 2, 10000);

            // Single() also asserts that the results hold exactly one year.
            var year = results.Single().Value;
            Assert.AreEqual(1, year.Year);
            // The tolerance of 0.05 lets the search stop near 500 + 1500 = 2000 rather than
            // exactly on it.
            Assert.AreEqual(2000, year.Budget, 0.05);
            Assert.LessOrEqual(year.ServiceResults.Single().AverageScore, 2);
            // SaveOptimizedBudget copies each result year's Budget into the strategy's budget for
            // that year, so year 1 must then equal year.Budget.
            OptimizationEngine.SaveOptimizedBudget(portfolio.Simulation, results);
            Assert.AreEqual(year.Budget, portfolio.Simulation.Strategy.Budgets.Single(b => b.Year == 1).BudgetValue);
        }

        [Test]
        public void NoResultWhenTheLevelIsOutOfReach()
        {
            // A cap of 1000 is below the 2000 needed, so the engine returns null rather than an
            // empty result.
            Assert.IsNull(Optimise(new EnginePortfolio(0), 2, 1000));
        }
    }
}
