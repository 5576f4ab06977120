/*
 * Runs the full analysis on the in-memory EnginePortfolio and checks its yearly results. The tests
 * cover degradation without treatment, which assets the Condition trigger treats and at what cost,
 * and how budget size, surplus rollover, pass behaviour, benefit variation and force or exclusion
 * rules change that. They also cover cancellation through the tracker, input validation and the
 * year-zero snapshot. Every test builds a fresh portfolio, so changes made to its simulation
 * before Run stay local to that test. Year and Value look up one result year or one asset-service
 * condition with Single, so a missing or duplicated entry fails the test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.ProgressTracker;
using NUnit.Framework;

namespace MyPredictor.Tests.Engine
{
    /// <summary>
    /// The analysis as the report, MCDM and publish jobs run it (reader, engine and runner built
    /// the way their tasks build them) on a portfolio of the program's own entities.
    /// </summary>
    [TestFixture]
    public class AnalysisEngineTests
    {
        private static IAnalysisYear Year(IAnalysisResult result, int year)
        {
            return result.Years.Single(y => y.Year == year);
        }

        private static int Value(IAnalysisYear year, string asset, string service)
        {
            return year.Conditions.Single(c => c.UniqueAssetId == asset && c.ServiceName == service).Value;
        }

        [Test]
        public void WithoutTreatmentEveryConditionWorsensOverTheYears()
        {
            // A budget of 0 funds nothing, so the five years show degradation alone.
            var result = new EnginePortfolio(0).Run(new EmptyTracker());

            // Analysis years are numbered from 1, matching the strategy's five years.
            Assert.AreEqual(new[] { 1, 2, 3, 4, 5 }, result.Years.Select(y => y.Year).ToArray());
            Assert.IsFalse(result.Years.SelectMany(y => y.Treatments).Any());
            foreach (var condition in Year(result, 1).Conditions)
            {
                var last = Year(result, 5).Conditions.Single(c => c.UniqueAssetId == condition.UniqueAssetId && c.ServiceName == condition.ServiceName);
                // Value is a condition state where higher is worse, while Sp, the service
                // potential, falls as the asset wears.
                Assert.Greater(last.Value, condition.Value, condition.UniqueAssetId + " " + condition.ServiceName);
                Assert.Less(last.Sp, condition.Sp);
            }
            // Within a year without treatment the condition after is the condition before.
            Assert.IsTrue(result.Years.SelectMany(y => y.Conditions).All(c => c.Value == c.BeforeValue));
        }

        [Test]
        public void TriggeredTreatmentIsCostedWithinBudgetAndRenewsTheAsset()
        {
            var result = new EnginePortfolio(10000).Run(new EmptyTracker());

            var first = Year(result, 1);
            // Condition state 3 or worse triggers: A2 (3), A3 (4), A4 (5); A1 (0) is not treated.
            CollectionAssert.AreEquivalent(new[] { "A2", "A3", "A4" }, first.Treatments.Select(t => t.UniqueAssetId));
            Assert.IsTrue(first.Treatments.All(t => t.TreatmentName == "Reseal"));
            // Unit cost 10 times the network measure.
            Assert.AreEqual(2000, first.Treatments.Single(t => t.UniqueAssetId == "A2").Cost, 1e-6);
            Assert.AreEqual(500, first.Treatments.Single(t => t.UniqueAssetId == "A4").Cost, 1e-6);
            // The year spends 2000 + 1500 + 500 = 4000 of the 10000 budget, leaving a surplus of
            // 6000.
            Assert.AreEqual(10000 - 4000, first.Surplus, 1e-6);
            var a3 = first.Conditions.Single(c => c.UniqueAssetId == "A3" && c.ServiceName == "Condition");
            Assert.AreEqual(4, a3.BeforeValue);
            // The Reseal treatment renews the asset: A3's Condition goes from state 4 before to 0
            // after, and its Safety is reset to 0 in the same year.
            Assert.AreEqual(0, a3.Value);
            Assert.Greater(a3.Sp, a3.SpBefore);
            Assert.AreEqual(0, Value(first, "A3", "Safety"));
            // There are three benefit entries, matching the three treated assets.
            Assert.AreEqual(3, first.Benefits.Count());
        }

        [Test]
        public void SmallerBudgetFundsLess()
        {
            var large = new EnginePortfolio(10000).Run(new EmptyTracker());
            var small = new EnginePortfolio(1000).Run(new EmptyTracker());

            // Worst first: A4 (500) fits, A3 (1500) no longer does, and a basic pass stops there.
            Assert.AreEqual(new[] { "A4" }, Year(small, 1).Treatments.Select(t => t.UniqueAssetId).ToArray());
            Assert.AreEqual(500, Year(small, 1).Surplus, 1e-6);
            // With no rollover set, no year may spend more than its 1000 budget.
            Assert.IsTrue(small.Years.All(y => y.Treatments.Sum(t => t.Cost) <= 1000));
            Assert.Less(small.Years.Sum(y => y.Treatments.Count()), large.Years.Sum(y => y.Treatments.Count()));
            // A3 goes untreated under the small budget, so its Condition stays worse than under
            // the large one.
            Assert.Greater(Value(Year(small, 1), "A3", "Condition"), Value(Year(large, 1), "A3", "Condition"));
        }

        [Test]
        public void SurplusRolloverCarriesWhatAYearLeavesIntoTheNext()
        {
            var kept = new EnginePortfolio(1000);
            // Rollover is the only difference from the plain 1000 run below.
            kept.Simulation.SurplusRollover = true;
            var withRollover = kept.Run(new EmptyTracker());
            var without = new EnginePortfolio(1000).Run(new EmptyTracker());

            // Year 1 spends 500 of 1000; A3 (1500) fits in year 2 only with the 500 carried over.
            Assert.AreEqual(new[] { "A3" }, Year(withRollover, 2).Treatments.Select(t => t.UniqueAssetId).ToArray());
            // The 500 carried over plus the 1000 new budget equals A3's cost of 1500, leaving
            // nothing.
            Assert.AreEqual(0, Year(withRollover, 2).Surplus, 1e-6);
            // Without carry-over, year 2 has only 1000, which is below A3's 1500 and A2's 2000.
            Assert.IsFalse(Year(without, 2).Treatments.Any());
        }

        [Test]
        public void BenefitVariesByTheStrategysTypeVariation()
        {
            var plain = Year(new EnginePortfolio(10000).Run(new EmptyTracker()), 1);
            var varied = new EnginePortfolio(10000);
            var strategy = (Strategy) varied.Simulation.Strategy;
            // The variation is keyed to the unmapped Surface identity and attached to the strategy
            // through Parent, created in the strategy's own UnitOfWork.
            var variation = new BenefitTypeVariation(strategy.UnitOfWork) { Parent = strategy, TypeIdentity = (TypeIdentity) varied.Surface };
            // Score -1 selects assets whose Surface value is N/A, and Variation 1.0 is the added
            // share.
            variation.BenefitTypeVariationItems.Add(new BenefitTypeVariationItem(strategy.UnitOfWork) { Score = -1, Variation = 1.0 });

            var first = Year(varied.Run(new EmptyTracker()), 1);

            // +100 % for assets whose Surface is N/A (all of them).
            var before = plain.Benefits.Single(b => b.UniqueAssetId == "A3").Benefit;
            // A zero benefit would let the doubling check pass without showing anything.
            Assert.Greater(before, 0);
            Assert.AreEqual(2 * before, first.Benefits.Single(b => b.UniqueAssetId == "A3").Benefit, 1e-9);
        }

        [Test]
        public void ZeroPassFundsInTheDataRankingWithoutOptimising()
        {
            var portfolio = new EnginePortfolio(1600);
            portfolio.Simulation.SimulationBehaviour = SimulationBehaviour.ZeroPass;

            var first = Year(portfolio.Run(new EmptyTracker()), 1);

            // The ranking the data got, not benefit per cost, decides who is funded first (an
            // optimising pass would fund A4 alone: worst first, then A3 no longer fits).
            var costs = new Dictionary<string, double> { { "A2", 2000 }, { "A3", 1500 }, { "A4", 500 } };
            var expected = new List<string>();
            var left = 1600.0;
            // This is a greedy walk in ranking order: an asset is funded whenever its cost fits
            // what is left and skipped otherwise, so the expected set and the final surplus follow
            // the data's Degradation Ranking column.
            foreach (var asset in costs.Keys.OrderBy(a => Ranking(portfolio, a)))
            {
                if (costs[asset] <= left) { expected.Add(asset); left -= costs[asset]; }
            }
            CollectionAssert.AreEquivalent(expected, first.Treatments.Select(t => t.UniqueAssetId));
            Assert.AreEqual(left, first.Surplus, 1e-6);
        }

        private static int Ranking(EnginePortfolio portfolio, string asset)
        {
            // The helper reads the Degradation Ranking held in the data table's row for the asset,
            // matched on its Unique Asset ID, and that row must be unique.
            var row = portfolio.Simulation.Data.LorlenoData.Tables[0].Select("[Unique Asset ID] = '" + asset + "'").Single();
            return int.Parse(row["Degradation Ranking"].ToString());
        }

        [Test]
        public void StandardPassGoesOnPastATreatmentThatDoesNotFit()
        {
            var portfolio = new EnginePortfolio(2200);
            // After A4 and A3 (500 + 1500 = 2000) are funded, 200 is left, which is too little for
            // A2's 2000.
            portfolio.Simulation.SimulationBehaviour = SimulationBehaviour.StandardPass;

            var first = Year(portfolio.Run(new EmptyTracker()), 1);

            // A4 (500), A3 (1500) fit; A2 (2000) does not, and nothing else is left.
            CollectionAssert.AreEquivalent(new[] { "A4", "A3" }, first.Treatments.Select(t => t.UniqueAssetId));
        }

        [Test]
        public void ForcedAndExcludedTreatmentsAreHonoured()
        {
            var portfolio = new EnginePortfolio(10000);
            var sim = portfolio.Simulation;
            var yearOne = sim.AnalysisYears.Single(y => y.Year == 1);
            // Forces Reseal on A1 in year 1 at a cost of 123, even though A1's Condition state 0
            // would never trigger it.
            yearOne.AddForceRule(sim.Data.GetAsset("A1"), portfolio.Reseal, 123, false);
            yearOne.AddExclusionRule(sim.Data.GetAsset("A3"), portfolio.Reseal);

            var first = Year(portfolio.Run(new EmptyTracker()), 1);

            var forced = first.Treatments.Single(t => t.UniqueAssetId == "A1");
            Assert.AreEqual(123, forced.Cost, 1e-6);
            Assert.IsFalse(first.Treatments.Any(t => t.UniqueAssetId == "A3"));
            // Because it is excluded, A3 keeps its untreated Condition state 4.
            Assert.AreEqual(4, Value(first, "A3", "Condition"));
            // A1 is forced and A2 and A4 are still triggered, and the 10000 budget covers 123 +
            // 2000 + 500.
            CollectionAssert.AreEquivalent(new[] { "A1", "A2", "A4" }, first.Treatments.Select(t => t.UniqueAssetId));
        }

        [Test]
        public void CancellationStopsTheRun()
        {
            var portfolio = new EnginePortfolio(10000);
            // The worker must allow both progress reports and cancellation, because the handler
            // below reads the tracker's messages and cancels from inside them.
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            var messages = new List<string>();
            worker.ProgressChanged += (s, e) =>
            {
                messages.Add(e.UserState as string);
                // Cancels as soon as year 2 starts; a null UserState is treated as an empty
                // message.
                if ((e.UserState as string ?? "").StartsWith("Analysing year 2"))
                    worker.CancelAsync();
            };

            // Cancellation comes out of Run as a CancelException rather than as a normal return.
            Assert.Throws<CancelException>(() => portfolio.Run(new AnalysisTracker(worker)));

            // Year 3 is never started, and the run never reports Finished.
            Assert.IsFalse(messages.Any(m => m != null && m.StartsWith("Analysing year 3")));
            Assert.IsFalse(messages.Contains("Finished"));
        }

        [Test]
        public void InvalidInputRaisesAnalysisStrategyException()
        {
            var portfolio = new EnginePortfolio(10000);
            // Two faults are set at once, zero analysis years and zero useful life for every
            // service, and MessageList is expected to hold a message for each.
            portfolio.Simulation.Strategy.NumAnalysisYears = 0;
            foreach (var service in portfolio.Simulation.Model.ServiceSettings)
                service.UL = 0;

            var exception = Assert.Throws<AnalysisStrategyException>(() => portfolio.Run(new EmptyTracker()));

            CollectionAssert.Contains(exception.MessageList, "Strategy should have at least one analysis year.");
            CollectionAssert.Contains(exception.MessageList, "Service 'Condition' should have a useful life greater than zero.");
            CollectionAssert.Contains(exception.MessageList, "Service 'Safety' should have a useful life greater than zero.");
        }

        [Test]
        public void FirstYearIsTheConditionTheDataRecords()
        {
            var portfolio = new EnginePortfolio(10000);
            var result = portfolio.Run(new EmptyTracker());

            // FirstYear builds year 0 from the simulation's data, before any analysis year; its
            // last argument is null here.
            var year0 = new FirstYear(result, portfolio.Simulation, portfolio.Simulation.Data, null);

            Assert.AreEqual(0, year0.Year);
            // Service potentials 100, 45, 40 and 20 % on the generic profile.
            Assert.AreEqual(new[] { 0, 3, 3, 4 }, new[] { "A1", "A2", "A3", "A4" }.Select(a => Value(year0, a, "Condition")).ToArray());
            // Sp is a fraction, so the 45 % in the data becomes 0.45.
            Assert.AreEqual(0.45, year0.Conditions.Single(c => c.UniqueAssetId == "A2" && c.ServiceName == "Condition").Sp, 1e-9);
            Assert.IsFalse(year0.Treatments.Any());
        }
    }
}
