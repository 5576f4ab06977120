using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Life Cycle page asks its presenter whether the edited score-to-year table is usable before it keeps it.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class LifeCyclePageTests
    {
        [Test]
        public void LifeCycleIsValidOnlyWhenYearsRiseWithTheScore()
        {
            var presenter = new LifeCyclePagePresenter();

            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int> { { 3, 12 }, { 1, 5 }, { 2, 9 } }), Is.True);
            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int> { { 1, 5 }, { 2, 5 } }), Is.False);
            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int> { { 1, 9 }, { 2, 5 } }), Is.False);
            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int>()), Is.False);
        }

        [Test]
        public void LifeCyclePageShowsItsGridsBesideTheChart()
        {
            TemplatePagesTests.assertPanesApart(new LifeCyclePage(), "gridControl_ProfileSetting", "gridControl_Variation", "navigatorPanel_Variation", "lifeCycleChartControl1", "chartFilter");
        }

        /// <summary>
        /// The page loaded with the model's data (as the Model section gives it) lists a life cycle per
        /// service, and a life and strategy edited in its records land on the model's service.
        /// </summary>
        [Test]
        public void LifeCyclePage_EditsOfItsRecordsReachTheModelsServices()
        {
            var model = new EnginePortfolio(1000).Simulation.Model;
            var workItem = new WorkItem();
            var page = workItem.SmartParts.AddNew<LifeCyclePage>();
            page.LoadData(new LifeCyclePageModel(model));
            var presenter = workItem.Items.Select(i => i.Value).OfType<LifeCyclePagePresenter>().Single();

            var records = presenter.DataStore.LifeCycles.Cast<LifeCycleRecord>().ToList();
            Assert.That(records.Select(r => r.Name), Is.EqualTo(new[] { "Condition", "Safety" }));

            records[1].UL = 25;
            records[1].DegradationStrategy = Lorleno.Common.DegradationStrategyOption.NormalDegradationDistribution;

            var safety = model.ServiceSettings.Single(s => s.Identity.ShortDescription == "Safety");
            Assert.That(safety.UL, Is.EqualTo(25));
            Assert.That(safety.DegradationStrategy, Is.EqualTo(Lorleno.Common.DegradationStrategyOption.NormalDegradationDistribution));
        }
    }
}
