/*
 * Runs the DP Simulator's Monte-Carlo over the degradation profiles of a small engine portfolio's
 * template, through the presenter the simulator's control uses. Each run yields one table per
 * condition whose Count column holds shares of trials. The default strategy spreads ages over
 * several rows, while the fixed strategy gives a single age each. A third test checks the
 * useful-life range the model validates.
 */
using System.Data;
using System.Linq;
using Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// Tool -> DP Simulator: the Monte-Carlo spread of a template's degradation profile as the
    /// simulator's control runs it (the model it is given, then the presenter over that model).
    /// </summary>
    [TestFixture]
    public class DPSimulatorTests
    {
        private DPSimulationModel _model;

        [SetUp]
        public void SetUp()
        {
            // Each test gets a new model over a new portfolio, so a strategy or useful life
            // changed in one test does not carry into another.
            _model = new DPSimulationModel(new EnginePortfolio(100).Template.DegradationProfiles);
        }

        [Test]
        public void RunMCSimulation_GivesEachConditionAShareOfTrialsPerAge()
        {
            Assert.That(_model.SelectedDegProfile, Is.Not.Null, "the generic profile is chosen first");

            DataTable[] tables = new DPSimulationPresenter(_model).RunMCSimulation();

            Assert.That(tables, Has.Length.EqualTo(6));
            foreach (DataTable table in tables)
            {
                // Count is a share of trials rather than a tally, so the ages of one condition add
                // up to 1.
                Assert.That(table.Rows.Cast<DataRow>().Sum(r => (double)r["Count"]), Is.EqualTo(1.0).Within(1e-9));
            }
            Assert.That(tables[2].Rows.Count, Is.GreaterThan(1), "a Poisson strategy spreads the ages");
        }

        [Test]
        public void RunMCSimulation_FixedStrategyGivesOneAgePerCondition_RisingWithCondition()
        {
            _model.DegradationStrategy = DegradationStrategyOption.FixedDegradationDistribution;

            DataTable[] tables = new DPSimulationPresenter(_model).RunMCSimulation();

            Assert.That(tables.Select(t => t.Rows.Count), Is.All.EqualTo(1));
            var ages = tables.Select(t => (int)t.Rows[0]["Age"]).ToList();
            Assert.That(ages, Is.Ordered.Ascending);
            Assert.That(ages.Last(), Is.LessThanOrEqualTo(_model.UsefulLife));
        }

        [Test]
        public void UsefulLife_OutsideProfileMinimumTo1000_IsInvalid()
        {
            int minLife = _model.GetMinLife(_model.SelectedDegProfile);

            // The valid range runs from the profile's minimum life to 1000, both ends included:
            // one below the minimum fails, 1001 fails, and the minimum itself passes.
            _model.UsefulLife = minLife - 1;
            Assert.That(_model.Validate().IsValid, Is.False);
            _model.UsefulLife = 1001;
            Assert.That(_model.Validate().IsValid, Is.False);
            _model.UsefulLife = minLife;
            Assert.That(_model.Validate().IsValid, Is.True);
        }
    }
}
