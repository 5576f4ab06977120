using System.Linq;
using System.Threading;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The simulation dialogs the template's simulation list opens (SimulationViewerPresenter), on the
    /// small engine portfolio: each dialog is added to a WorkItem and loaded as the viewer does.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class SimulationDialogTests
    {
        private EnginePortfolio _portfolio;
        private WorkItem _workItem;

        [SetUp]
        public void SetUp()
        {
            _portfolio = new EnginePortfolio(100);
            _workItem = new WorkItem();
        }

        [Test]
        public void CreateSimulation_OffersTheTemplatesChoices_AndTheResultAddsTheSimulation()
        {
            var dialog = _workItem.SmartParts.AddNew<CreateSimulation>();
            dialog.LoadData(new CreateSimulationDS(_portfolio.Template));
            var result = new CreateSimulationHelper(dialog).Result;

            // The first data, model and strategy are chosen; the service list has the criteria.
            Assert.AreEqual(_portfolio.Simulation.Data.Oid, result.Data.Oid);
            Assert.AreEqual(_portfolio.Simulation.Strategy.Oid, result.Strategy.Oid);
            Assert.AreEqual(_portfolio.Template.ServiceIdentities.First().Oid, result.ServiceGuid);
            result.Name = "Second";

            // As SimulationViewerPresenter.AddSimulation joins the result to the template.
            var template = _portfolio.Template;
            var simulation = template.AddSimulation(template.Datas.First(d => d.Oid == result.Data.Oid),
                template.Models.First(m => m.Oid == result.Model.Oid), template.Strategies.First(s => s.Oid == result.Strategy.Oid));
            simulation.ShortDescription = result.Name;
            simulation.ServiceGuid = result.ServiceGuid;

            Assert.AreEqual(new[] { "Second" }, template.Simulations.Where(s => s != _portfolio.Simulation).Select(s => s.ShortDescription).ToArray());
            dialog.Close();
        }
    }
}
