/*
 * Checks CreateUnboundedSimulation on an EnginePortfolio whose strategy budgets are all 100. It
 * adds a second simulation to the template that shares the source's data and model, is unbounded
 * for both simulation and optimisation, and gets a new strategy whose yearly budgets start at the
 * given maximum and grow by the source's inflation rate, leaving the source budgets unchanged; a
 * maximum of 0 is refused with a CException.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Common;
using Lorleno.Common.CException;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.DataExchange
{
    /// <summary>
    /// The unbounded-simulation job of the simulation viewer (ObjectCopyExtension), on the program's own entities.
    /// </summary>
    [TestFixture]
    public class ObjectCopyExtensionTests
    {
        [Test]
        public void CreateUnboundedSimulation_CopiesTheSimulationWithANewStrategyBudgetedFromTheMaximum()
        {
            var portfolio = new EnginePortfolio(100);
            var source = portfolio.Simulation;
            // With a rate of 0.1 the budgets compound year on year: 1000, 1000 × 1.1 = 1100, then
            // 1210, 1331 and 1464.1.
            source.Strategy.InflationRate = 0.1;

            var created = source.CreateUnboundedSimulation("Unbounded", "Unbounded strategy", 1000);

            Assert.AreEqual(2, portfolio.Template.Simulations.Count());
            Assert.AreEqual("Unbounded", created.ShortDescription);
            Assert.AreEqual("Unbounded strategy", created.Strategy.ShortDescription);
            Assert.AreSame(source.Data, created.Data);
            Assert.AreSame(source.Model, created.Model);
            Assert.AreEqual(SimulationBehaviour.Unbounded, created.SimulationBehaviour);
            Assert.AreEqual(OptimisationBehaviour.Unbounded, created.OptimisationBehaviour);
            // Values are rounded to 6 decimals because repeated multiplication by 1.1 is not exact
            // in binary floating point.
            Assert.AreEqual(new[] { 1000, 1100, 1210, 1331, 1464.1 }, created.Strategy.Budgets.OrderBy(b => b.Year).Select(b => System.Math.Round(b.BudgetValue, 6)).ToArray());
            // The source strategy keeps every budget at 100.
            Assert.IsTrue(source.Strategy.Budgets.All(b => b.BudgetValue == 100));
        }

        [Test]
        public void CreateUnboundedSimulation_WithoutAPositiveMaximum_IsRefused()
        {
            var source = new EnginePortfolio(100).Simulation;

            Assert.Throws<CException>(() => source.CreateUnboundedSimulation("Unbounded", "Unbounded strategy", 0));
        }
    }
}
