/*
 * Checks that the Simulate Maintenance and Simulate User views cost the portfolio to the same
 * totals as the engine's first year. The test gives every service condition a cost derived from
 * its hierarchy and computes FirstYear over the simulation. It then loads both views with data
 * objects built on the same strategy and template, and sums the records bound to each view's grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Views.StrategySection;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser.DataObjects;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// Simulate Maintenance and Simulate User, opened as the Maintenance and User Cost pages open
    /// them, over the small engine portfolio.
    /// </summary>
    [TestFixture]
    public class StrategySimulateCostTests
    {
        [Test]
        public void SimulateMaintenanceAndUser_CostTheDataAsTheModelRatesIt_LikeTheEnginesFirstYear()
        {
            var portfolio = new EnginePortfolio(1000);
            var strategy = portfolio.Simulation.Strategy;
            // The end-of-life condition of each service is costed along with the others, so every
            // condition it holds has a cost.
            foreach (var service in strategy.ServiceSettings)
                foreach (var condition in service.Conditions.Concat(new[] { service.EofCondition }))
                {
                    // Costs rise with hierarchy: hierarchy 0 costs 1 for maintenance and 10 for
                    // user cost, and hierarchy 2 costs 3 and 30, so a condition mapped to the
                    // wrong hierarchy changes the totals.
                    condition.MaintenanceCost = 1 + condition.Hierarchy;
                    condition.UserCost = 10 * (1 + condition.Hierarchy);
                }
            // FirstYear is built after the costs are set, so its totals include them.
            var firstYear = new FirstYear(null, portfolio.Simulation, portfolio.Simulation.Data);

            var maintenance = new SimulateMaintenance();
            maintenance.LoadData(new SimulateMaintenanceDS(strategy, portfolio.Template));
            var user = new SimulateUser();
            user.LoadData(new SimulateUserDS(strategy, portfolio.Template));

            Assert.That(Records(maintenance).Select(r => r.Service), Is.EqualTo(new[] { "Condition", "Safety" }));
            // The tolerance of 1e-6 absorbs floating-point differences that come from summing in a
            // different order.
            Assert.That(Records(maintenance).Sum(r => r.Total), Is.EqualTo(firstYear.Maintenance).Within(1e-6));
            // A positive total rules out a match where both sides are simply 0.
            Assert.That(firstYear.Maintenance, Is.GreaterThan(0));
            Assert.That(Records(user).Sum(r => r.Total), Is.EqualTo(firstYear.UserCost).Within(1e-6));
        }

        private static IEnumerable<SimulatedCostRecord> Records(Control view)
        {
            // The view must hold exactly one grid, and its DataSource is cast to the cost records;
            // the cast throws if the grid is bound to anything else.
            return (IEnumerable<SimulatedCostRecord>)view.Controls.OfType<GridControl>().Single().DataSource;
        }
    }
}
