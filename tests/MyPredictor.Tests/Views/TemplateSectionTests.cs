/*
 * Tests the Template section and its simulation list inside a CompositeUI WorkItem. SetUp builds a
 * portfolio, names its one simulation "Plan A" and commits it. It then registers a data facade
 * over that portfolio's data layer on the shared MainContainer, and gives a new WorkItem the
 * product-mode and licence services. Each test adds its smart part to that WorkItem and finds the
 * presenter among the WorkItem's items. The list tests point the presenter at the template through
 * SectionData, and handle its dialogs with Answer callbacks set up before the presenter call that
 * opens them.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard;
using Lorleno.Client.MyPredictor.Views.TemplateSection;
using Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer;
using Lorleno.Common;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Data.DataAccess.Xpo;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Template section as MainViewPresenter adds it to the module's WorkItem, with the licence
    /// reader the module registers, and the simulation list of its Template Setup page (needs a
    /// display: xvfb-run).
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class TemplateSectionTests
    {
        private EnginePortfolio _portfolio;
        private WorkItem _workItem;

        [SetUp]
        public void SetUp()
        {
            _portfolio = new EnginePortfolio(1000);
            _portfolio.Simulation.ShortDescription = "Plan A";
            // Committing puts the "Plan A" name in the store that the facade loads from, which the
            // duplicate test's first list assertion and stored() rely on.
            _portfolio.Session.CommitChanges();
            // The facade goes on the process-wide MainContainer, not the WorkItem, so every SetUp
            // adds it again over the new portfolio's data layer.
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new GroupReportViewerTests.SessionLayer(_portfolio.Session.DataLayer)), true);
            _workItem = new WorkItem();
            // Full product mode is set before any smart part is created, and the page list in the
            // first test is asserted under this mode.
            _workItem.Services.AddNew<ProductModeLocatorService>().Init(ProductMode.Full);
            _workItem.Services.Add<ILicenseReader>(new LicenseReader());
        }

        [Test]
        public void TemplateSection_AddsItsPagesInOrder_WithoutTheLicensedOnesWhenTheLicenceGrantsNone()
        {
            var section = _workItem.SmartParts.AddNew<TemplateSection>();

            // Single fails the test unless the section holds exactly one tab control, so the page
            // order is read from that one control.
            var tabs = section.Controls.OfType<XtraTabControl>().Single();
            Assert.That(tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Text), Is.EqualTo(new[]
            {
                "Template Setup", "Treatment", "Service Criteria", "Degradation Profile", "Treatment Filter", "Service Index", "Advanced Setup"
            }));
        }

        /// <summary>
        /// The simulation list's Duplicate saves a copy under the name given, on the source's data,
        /// model and strategy and with its settings; Remove deletes the source from the portfolio.
        /// </summary>
        [Test]
        public void SimulationList_DuplicatesAndRemovesSimulations()
        {
            var viewer = _workItem.SmartParts.AddNew<SimulationViewer>();
            // AddNew returns the viewer, not its presenter; the presenter is found among the
            // WorkItem's items, and Single requires exactly one to exist.
            var presenter = _workItem.Items.Select(i => i.Value).OfType<SimulationViewerPresenter>().Single();
            presenter.SectionData = new ReportViewerModel(_portfolio.Template.Oid);
            // The portfolio holds one simulation, so the list starts with exactly one record,
            // "Plan A".
            var plan = presenter.DataStore.SimulationRecords.Single();
            // The simulations as the portfolio's store holds them.
            ISimulation[] stored()
            {
                // Each call opens a new processor and materialises with ToArray before it is
                // disposed, so it reads the store as it stands after each step, apart from the
                // presenter's records.
                using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                    return processor.Load<ISimulation>().ToArray();
            }

            // Set up before DuplicateSimulation, this callback types the copy's name into the
            // single text box of the dialog that call opens.
            Answer(form => all(form).OfType<TextBox>().Single().Text = "Plan A (copy)");
            presenter.DuplicateSimulation(plan);

            CollectionAssert.AreEquivalent(new[] { "Plan A", "Plan A (copy)" }, presenter.DataStore.SimulationRecords.Select(r => r.SimulationName));
            var copy = stored().Single(s => s.ShortDescription == "Plan A (copy)");
            // Comparing two arrays checks all four values in one assertion: the copy reuses the
            // source's Data, Model and Strategy by Oid and has QuickPass behaviour.
            Assert.AreEqual(new object[] { _portfolio.Simulation.Data.Oid, _portfolio.Simulation.Model.Oid, _portfolio.Simulation.Strategy.Oid, SimulationBehaviour.QuickPass },
                new object[] { copy.Data.Oid, copy.Model.Oid, copy.Strategy.Oid, copy.SimulationBehaviour });

            // Removing "Plan A" once the copy exists checks that only the source goes, from both
            // the list and the store.
            presenter.RemoveSimulation(presenter.DataStore.SimulationRecords.Single(r => r.SimulationName == "Plan A"));
            Assert.AreEqual(new[] { "Plan A (copy)" }, presenter.DataStore.SimulationRecords.Select(r => r.SimulationName));
            Assert.AreEqual(new[] { "Plan A (copy)" }, stored().Select(s => s.ShortDescription));
            viewer.Dispose();
        }

        /// <summary>
        /// The simulation list's Optimisation opens the wizard on its preset page, and Next moves to
        /// the maximum budget of each of the simulation's years.
        /// </summary>
        [Test]
        public void SimulationList_OptimisationOpensOnThePresetPage_WhoseNextShowsTheYearlyBudgets()
        {
            var viewer = _workItem.SmartParts.AddNew<SimulationViewer>();
            var presenter = _workItem.Items.Select(i => i.Value).OfType<SimulationViewerPresenter>().Single();
            presenter.SectionData = new ReportViewerModel(_portfolio.Template.Oid);
            bool presetShown = false, budgetShown = false;
            // Starting at -1 means that if the dialog never reaches the budget grid, the year
            // count fails instead of matching a simulation with zero years.
            var years = -1;

            Answer(form =>
            {
                // The finally force-closes the wizard even if a lookup throws, so DoOptimization
                // returns and the flags gathered so far are asserted.
                try
                {
                    presetShown = all(form).OfType<Preset>().Single().Visible;
                    // Next is found by its caption; clicking it moves the wizard from the preset
                    // page to the yearly budget page.
                    all(form).OfType<Button>().First(b => b.Text == "Next >").PerformClick();
                    var budget = all(form).OfType<YearlyBudget>().Single();
                    budgetShown = budget.Visible;
                    // The budget grid should hold one row per analysis year, compared below with
                    // AnalysisYears.
                    years = all(budget).OfType<DevExpress.XtraGrid.GridControl>().Single().Rows.Count;
                }
                finally
                {
                    ((XtraDialogForm)form).ForceToClose();
                }
            });
            presenter.DoOptimization(presenter.DataStore.SimulationRecords.Single());

            Assert.IsTrue(presetShown);
            Assert.IsTrue(budgetShown);
            Assert.AreEqual(_portfolio.Simulation.AnalysisYears.Count(), years);
            viewer.Dispose();
        }
    }
}
