/*
 * Checks the static formula helpers on values small enough to work by hand. The tests cover the
 * service index methods, present worth and yearly compounding, unit cost variance, value-weighted
 * average score, and the maximum budget taken from EnginePortfolio's data and strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Common;
using NUnit.Framework;

namespace MyPredictor.Tests.Engine
{
    [TestFixture]
    public class FormulaTests
    {
        /// <summary>
        /// Scores 2 (weight 3), 5 (weight 1), N/A (weight 2), and 4 for a service the index does not name.
        /// </summary>
        [TestCase(ServiceIndexMethod.WeightedAverage, 2.75)]
        [TestCase(ServiceIndexMethod.WorstValue, 5.0)]
        [TestCase(ServiceIndexMethod.BestValue, 2.0)]
        [TestCase(ServiceIndexMethod.AverageValue, 3.5)]
        [TestCase(ServiceIndexMethod.WeightedWorst, 5.06)]
        public void ServiceIndexByMethod(ServiceIndexMethod method, double expected)
        {
            var template = new EnginePortfolio(0).Template;
            var services = template.ServiceIdentities.ToList();
            services.Add(template.AddServiceIdentity());
            services.Add(template.AddServiceIdentity());
            var scores = new List<KeyValuePair<IServiceIdentity, int>>
            {
                new KeyValuePair<IServiceIdentity, int>(services[0], 2),
                new KeyValuePair<IServiceIdentity, int>(services[1], 5),
                new KeyValuePair<IServiceIdentity, int>(services[2], -1),
                new KeyValuePair<IServiceIdentity, int>(services[3], 4)
            };
            // The fourth service has no weight entry, so it is the one the index does not name.
            var weights = new Dictionary<Guid, int> { { services[0].Oid, 3 }, { services[1].Oid, 1 }, { services[2].Oid, 2 } };

            // For WeightedAverage, (2×3 + 5×1) / (3 + 1) = 2.75, with the N/A score and the
            // unweighted service left out; for AverageValue, (2 + 5) / 2 = 3.5.
            Assert.AreEqual(expected, SIFormula.Calculate(scores, weights, method), 1e-9);
            // An empty score list gives -1 whatever the method.
            Assert.AreEqual(-1, SIFormula.Calculate(new List<KeyValuePair<IServiceIdentity, int>>(), weights, method));
        }

        [Test]
        public void MoneyFormulas()
        {
            // 1102.5 discounted two years at 5 % is 1102.5 / 1.05² = 1000; with zero years the
            // value is unchanged.
            Assert.AreEqual(1000, UtilFormula.CalculateNpw(0.05, 1102.5, 2), 1e-9);
            Assert.AreEqual(1102.5, UtilFormula.CalculateNpw(0.05, 1102.5, 0), 1e-9);

            var budgets = new double[3];
            // Compounds 10 % a year from 1000 and writes each index's value through the callback:
            // 1000, 1100, 1210.
            UtilFormula.AppyRateToAll(Enumerable.Range(0, 3), 1000, 0.1, (i, v) => budgets[i] = v);
            Assert.AreEqual(new[] { 1000, 1100, 1210 }, budgets.Select(b => Math.Round(b, 6)).ToArray());
        }

        [Test]
        public void UnitCostVariance()
        {
            // Variance is relative to the base, (120 − 100) / 100 = 0.2, and CalculateUnitCost
            // turns 0.2 back into 120.
            Assert.AreEqual(0.2, 120.0.CalculateVariance(100), 1e-9);
            Assert.AreEqual(120, 0.2.CalculateUnitCost(100), 1e-9);
            // -1, a 100 % reduction, is the lowest variance accepted.
            Assert.IsTrue((-1.0).IsVarianceValid());
            Assert.IsFalse((-1.01).IsVarianceValid());
        }

        [Test]
        public void AverageScoreWeightedByValue()
        {
            var byNetwork = new[] { new KeyValuePair<int, double>(1, 100), new KeyValuePair<int, double>(3, 300), new KeyValuePair<int, double>(-1, 50) };
            // The N/A score -1 is dropped, giving (1×100 + 3×300) / (100 + 300) = 2.5.
            Assert.AreEqual(2.5, UtilFormula.CalculateAverageValueByScore(byNetwork), 1e-9);
            // A total weight of zero gives -1.
            Assert.AreEqual(-1, UtilFormula.CalculateAverageValueByScore(new[] { new KeyValuePair<int, double>(2, 0) }));
        }

        [Test]
        public void MaximumBudgetTreatsTheWholeNetworkWithTheDearestTreatment()
        {
            var sim = new EnginePortfolio(0).Simulation;

            // Network measure 100 + 200 + 150 + 50, unit cost 10.
            Assert.AreEqual(5000, UtilFormula.CalculatedMaxBudget(sim.Data, sim.Strategy), 1e-9);
            // Only the 6000 exceeds the 5000 maximum, and exactly one entry is returned.
            Assert.AreEqual(1, UtilFormula.ValidateBudget(sim.Data, sim.Strategy, new Dictionary<int, double> { { 1, 4000 }, { 2, 6000 } }).Count);
        }
    }
}
