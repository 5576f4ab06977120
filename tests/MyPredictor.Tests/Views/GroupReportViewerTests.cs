/*
 * Drives the group report viewer end to end over an in-memory portfolio that holds two simulations
 * of one template, "Plan A" and "Plan B", which differ only in their strategy. SetUp builds and
 * commits that portfolio, registers in the main container a data facade over its data layer, a
 * message box that records instead of showing, and a chart configuration, and puts a premium
 * licence into a WorkItem. Open then makes the presenter, viewer and helper in that order and
 * loads the standard model of the template. The tests read results through the presenter, through
 * private viewer controls reached by reflection, and through the recorded messages, which stay
 * empty when a step succeeds. TearDown closes whichever helper Open made last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cysalix.Licence;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis;
using Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus;
using Lorleno.Common;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Services;
using Lorleno.Common.Data.DataAccess.Xpo;
using Lorleno.Common.License;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The report viewer ("Analysis Report") over the simulations of one template, as
    /// MainViewPresenter opens it: the viewer with its presenter in a WorkItem, the standard model
    /// given as section data, the portfolio read through the data facade of the main container.
    /// </summary>
    [TestFixture]
    public class GroupReportViewerTests
    {
        /// <summary>
        /// The portfolio built in SetUp; its own simulation becomes "Plan A" and keeps the strategy
        /// it was made with.
        /// </summary>
        private EnginePortfolio _portfolio;
        /// <summary>
        /// "Plan B", which SetUp adds with the new five-year strategy.
        /// </summary>
        private ISimulation _second;
        private GroupReportViewer _viewer;
        private GroupReportHelper _helper;
        private GroupReportPresenter _presenter;
        private Messages _messages;
        private WorkItem _work;

        [SetUp]
        public void SetUp()
        {
            _portfolio = new EnginePortfolio(10000);
            _portfolio.Simulation.ShortDescription = "Plan A";
            // The added strategy runs five years with no inflation, one treatment setting costing
            // 10 per unit and 1500 in each budget, so Plan B has 5 × 1500 = 7500 in all; Single
            // throws if the strategy does not have exactly one treatment setting.
            var strategy = _portfolio.Template.AddStrategy();
            strategy.NumAnalysisYears = 5;
            strategy.InflationRate = 0;
            strategy.TreatmentSettings.Single().UnitCost = 10;
            foreach (var budget in strategy.Budgets)
                budget.BudgetValue = 1500;
            // Plan B reuses Plan A's data and model, so any difference between their results comes
            // from the strategy.
            _second = _portfolio.Template.AddSimulation(_portfolio.Simulation.Data, _portfolio.Simulation.Model, strategy);
            _second.ShortDescription = "Plan B";
            // Copying the degradation option and the behaviour keeps these two settings the same
            // for both plans.
            _second.DegradationStrategyOption = _portfolio.Simulation.DegradationStrategyOption;
            _second.SimulationBehaviour = _portfolio.Simulation.SimulationBehaviour;
            // The changes are committed before the facade is registered, so the processors the
            // viewer makes can read both simulations from the data layer.
            _portfolio.Session.CommitChanges();

            // The facade wraps the portfolio's own data layer, so the viewer reads the same
            // in-memory data that the test built.
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new SessionLayer(_portfolio.Session.DataLayer)), true);
            // Each message the viewer would show goes into _messages, and the tests assert on that
            // list instead of on a dialog.
            MainContainer.Instance.Services.Add<IMessageBoxTool>(_messages = new Messages(), true);
            MainContainer.Instance.Services.Add<IChartConfiguration>(new Lorleno.Client.MyPredictor.Services.ChartConfigService(), true);
            _work = new WorkItem();
            // Premium mode and a licence reader that enables every feature let the viewer offer
            // all of its reports.
            _work.Services.AddNew<ProductModeLocatorService>().Init(ProductMode.Premium);
            _work.Services.Add<ILicenseReader>(new PremiumLicence());
            // Opens with no simulation and no report chosen, so nothing is ticked or run at the
            // start.
            Open(null, null);
        }

        /// <summary>The viewer as MainViewPresenter.OnViewReport makes it, with the simulation and report chosen.</summary>
        private void Open(string simulation, string report)
        {
            // The presenter is added through the WorkItem, so the container builds it and gives it
            // its services.
            _presenter = _work.Items.AddNew<GroupReportPresenter>();
            _viewer = new GroupReportViewer { SelectedSimulation = simulation, SelectedReport = report };
            _viewer.Presenter = _presenter;
            _helper = new GroupReportHelper(_viewer);
            // The standard model names the template by its Oid, and the tests expect the
            // presenter's data store to list one record for each simulation of that template.
            _helper.LoadData(new GroupReportModelStandard(_portfolio.Template.Oid));
            // Lets the window messages queued during loading run before a test reads the viewer.
            System.Windows.Forms.Application.DoEvents();
        }

        [TearDown]
        public void TearDown()
        {
            // Closes the helper that Open made last; OpenFromAnalysisReportButton closes the
            // helper from SetUp itself, so each helper is closed once.
            _helper.CloseAndDispose();
        }

        [Test]
        public void YearComparison_RunsBothSimulations_AndHoldsEachOnesYearlyTreatmentCost()
        {
            var records = _presenter.DataStore.SimulationRecords;
            Assert.That(records.Select(r => r.SimulationName), Is.EquivalentTo(new[] { "Plan A", "Plan B" }));

            // Runs the year comparison for both records in full mode. A null result means the
            // report failed, and the recorded messages passed as the assertion text explain why.
            var report = _presenter.GenerateReport(ReportType.YEAR_COMPARISON, "Comparison", records, SimulationMode.Full);

            Assert.That(report, Is.Not.Null, string.Join("; ", _messages.Shown));
            var ds = (CostByYearReportDs)report.Data;
            Assert.That(ds.SimulationNames, Is.EquivalentTo(new[] { "Plan A", "Plan B" }));
            // Only the "Reseal" record is checked, and Single fails if the report has none or
            // several records of that name.
            var items = ds.Records.Single(r => r.Name == "Reseal").Items.ToList();
            foreach (var simulation in new[] { _portfolio.Simulation, _second })
            {
                // Each plan is rerun on its own, outside the report, to get the expected figures.
                var task = new RunAnalysisTask(simulation);
                task.DoWork();
                // The expected cost of a year is the sum of its treatment costs, counting only
                // years that have treatments; for example, treatments of 400 and 600 in one year
                // give 1000 for that year.
                var costs = task.Result.Years.Where(y => y.Treatments.Any()).ToDictionary(y => y.Year, y => y.Treatments.Sum(t => t.Cost));
                var shown = items.Where(i => i.SimulationName == simulation.ShortDescription).ToDictionary(i => i.Year, i => i.Value);
                // The report must list exactly the years in which this plan treats something, no
                // more and no fewer.
                Assert.That(shown.Keys, Is.EquivalentTo(costs.Keys), simulation.ShortDescription);
                foreach (var cost in costs)
                    Assert.That(shown[cost.Key], Is.EqualTo(cost.Value).Within(1e-6));
            }
            // Plan A, with the larger budget, must spend more in total than Plan B, whose budgets
            // are 1500 a year.
            Assert.That(items.Where(i => i.SimulationName == "Plan A").Sum(i => i.Value), Is.GreaterThan(items.Where(i => i.SimulationName == "Plan B").Sum(i => i.Value)));
        }

        [Test]
        public void TradeOffAnalysis_RedistributesABudgetAndReruns()
        {
            // The report data of the comparative aggregation is its own presenter, which can rerun
            // the simulations with edited budgets.
            var record = _presenter.GenerateReport(ComparativeAggregationFactory.ComparativeAggregation, "Trade-off", _presenter.DataStore.SimulationRecords, SimulationMode.Full);
            var comparative = (ComparativeAnalysisPresenter)record.Data;
            var root = comparative.DataViewModel.RootRecord;
            // The total budget of both plans: five years at 10000 for Plan A and five years at
            // 1500 for Plan B, 50000 + 7500 = 57500.
            Assert.That(root.Budget, Is.EqualTo(5 * 10000m + 5 * 1500m));
            var planB = root.SimulationList.Single(s => s.SimulationName == "Plan B");
            // Plan B's earliest analysis year, which receives the whole budget below.
            var first = planB.YearList.OrderBy(y => y.AnalysisYear).First();
            // Plan B's spending in that year with the budgets as loaded; RunAnalysis returns the
            // results keyed by each simulation's Oid.
            var before = comparative.RunAnalysis()[_second.Oid].Years.Single(y => y.Year == first.AnalysisYear).Treatments.Sum(t => t.Cost);

            // The whole budget of Plan B moves to its first year.
            foreach (var year in planB.YearList.Where(y => y != first))
                year.Budget = 0;
            // 7500 is Plan B's five yearly budgets of 1500 added together, so the plan's total
            // budget does not change.
            first.Budget = 7500;
            var frontLoaded = comparative.RunAnalysis()[_second.Oid].Years.Single(y => y.Year == first.AnalysisYear).Treatments.Sum(t => t.Cost);
            // With 1500 available, the first year cannot spend more than that; with 7500
            // available, it spends beyond it.
            Assert.That(before, Is.LessThanOrEqualTo(1500));
            Assert.That(frontLoaded, Is.GreaterThan(1500));

            // The report's window lists a row per simulation; "Split Equally" on Plan B's row gives
            // each of its years the same share again, and the rerun spends as at first.
            _presenter.ShowReport(record);
            // The report's form is found by the title passed to GenerateReport; Last takes the
            // newest form if several have that title.
            var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last(f => f.Text == "Trade-off");
            try
            {
                var page = McdmTests.all(form).OfType<ComparativeAnalysisPage>().Single();
                // The Planned Budget box fills its item's width; its caption stands below it (TextLocation Bottom).
                Assert.That(McdmTests.all(page).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Width, Is.GreaterThan(100));
                // The grid is private and read by reflection. Its rows must be the root's
                // simulation records in the same order, so Plan B's list index is also its row
                // handle.
                var simulations = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(ComparativeAnalysisPage)
                    .GetField("gridViewAnalysis", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);
                Assert.That(Enumerable.Range(0, simulations.RowCount).Select(simulations.GetRow), Is.EqualTo(root.SimulationList));
                simulations.FocusedRowHandle = root.SimulationList.IndexOf(planB);
                // Split Equally divides Plan B's 7500 over its five years, which brings each year
                // back to 1500.
                McdmTests.all(page).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Split Equally").PerformClick();
            }
            finally
            {
                // The form is disposed in finally, so a failed assertion does not leave it open
                // for later tests.
                form.Dispose();
            }
            Assert.That(_messages.Shown, Is.Empty);
            Assert.That(planB.YearList.Select(y => y.Budget), Is.All.EqualTo(1500m));
            // With the equal split restored, the rerun spends the same amount in the first year as
            // it did before the edit.
            Assert.That(comparative.RunAnalysis()[_second.Oid].Years.Single(y => y.Year == first.AnalysisYear).Treatments.Sum(t => t.Cost), Is.EqualTo(before).Within(1e-6));
        }

        [Test]
        public void ViewReport_WithNoSimulationChosen_IsRefused()
        {
            // "View Report" on a comparison (simulations are chosen by ticking them) with none ticked.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The report type box is private. Choosing the year comparison selects a report whose
            // simulations are chosen by ticking them.
            var reports = (DevExpress.XtraEditors.ImageComboBoxEdit)typeof(GroupReportViewer).GetField("imageComboBoxEdit_ReportType", flags).GetValue(_viewer);
            reports.SelectItemByDescription(ReportType.YEAR_COMPARISON.ToString());
            // The private RunReport is invoked as the button would invoke it; SetUp opened the
            // viewer with no simulation, so none is ticked.
            typeof(GroupReportViewer).GetMethod("RunReport", flags).Invoke(_viewer, null);

            Assert.That(_messages.Shown, Is.EqualTo(new[] { "Please select at least one valid simulation." }));
        }

        [Test]
        public void AnalysisReportButton_OpensTheViewerOnItsSimulation_AndRunsNoReport()
        {
            // Reopens the viewer with Plan B's Oid as the chosen simulation and MORE_REPORT as the
            // report.
            OpenFromAnalysisReportButton(_second);

            Assert.That(_messages.Shown, Is.Empty);
            var grid = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)typeof(GroupReportViewer)
                .GetField("bandedGridView1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_viewer);
            // The row focused in the viewer's private banded grid must be Plan B's record.
            Assert.That(((GroupRecordDisplay)grid.GetFocusedRow()).SimulationName, Is.EqualTo("Plan B"));
        }

        /// <summary>The simulation list's "Analysis Report" button: MORE_REPORT on the simulation focused there.</summary>
        private void OpenFromAnalysisReportButton(ISimulation simulation)
        {
            // The viewer from SetUp is closed first, so only one viewer stays open and TearDown
            // closes the new one.
            _helper.CloseAndDispose();
            Open(simulation.Oid.ToString(), ReportType.MORE_REPORT.ToString());
            _helper.ShowStandAlone();
            // DoEvents is pumped twice, so messages posted while the first pass was being handled
            // are handled too.
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
        }

        [Test]
        public void SimulationExport_AsksForItsColumns_ThenForTheFile()
        {
            OpenFromAnalysisReportButton(_portfolio.Simulation);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var reports = (DevExpress.XtraEditors.ImageComboBoxEdit)typeof(GroupReportViewer).GetField("imageComboBoxEdit_ReportType", flags).GetValue(_viewer);
            reports.SelectItemByDescription(ReportType.SIMULATION_EXPORT.ToString());
            // Records the titles of the dialogs that were answered, in order, so the assertion can
            // check that both came up.
            var asked = new List<string>();
            // A WinForms timer ticks on the UI thread, so it keeps ticking while RunReport waits
            // inside a modal dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The export's settings dialog is answered with OK, the file dialog that follows with Cancel.
                var title = asked.Count == 0 ? "Simulation Export Settings" : "Save As";
                // Polls for a visible form with the expected title; while that form is not open
                // yet, the tick returns and waits for the next one.
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f.Text == title);
                if (form == null) return;
                asked.Add(form.Text);
                // After the second dialog the timer is disposed before the click, so no later tick
                // goes looking for a third dialog.
                if (asked.Count == 2) timer.Dispose();
                McdmTests.all(form).OfType<System.Windows.Forms.Button>().First(b => b.Text == (asked.Count == 1 ? "OK" : "Cancel")).PerformClick();
            };
            timer.Start();
            try
            {
                typeof(GroupReportViewer).GetMethod("RunReport", flags).Invoke(_viewer, null);
            }
            finally
            {
                // Disposed again here in case RunReport returned before both dialogs were
                // answered.
                timer.Dispose();
            }

            Assert.That(_messages.Shown, Is.Empty);
            Assert.That(asked, Is.EqualTo(new[] { "Simulation Export Settings", "Save As" }));
        }

        /// <summary>The data layer of a portfolio made in memory, for the data facade to read.</summary>
        internal class SessionLayer : IXpoDataLayerFactory
        {
            private readonly IDataLayer _layer;

            public SessionLayer(IDataLayer layer)
            {
                _layer = layer;
            }

            /// <summary>
            /// The creation option is ignored and the one data layer is returned every time, so
            /// each processor works on the same store.
            /// </summary>
            public IDataLayer CreateDataLayer(DevExpress.Xpo.DB.AutoCreateOption option)
            {
                return _layer;
            }
        }

        /// <summary>
        /// Records messages instead of showing them; tests compare Shown with the texts they
        /// expect, or pass it as the text of a failed assertion.
        /// </summary>
        internal class Messages : IMessageBoxTool
        {
            public readonly List<string> Shown = new List<string>();
            public void Show(string msg) { Shown.Add(msg); }
            /// <summary>
            /// The exception's text is added to the message, so an assertion that prints Shown also
            /// shows the error.
            /// </summary>
            public void Show(string msg, Exception ex) { Shown.Add(msg + " " + ex); }
            public void Show(string msg, IEnumerable<string> reasons) { Shown.Add(msg); }
            public void Show(Image type, string title, string msg, IEnumerable<string> reasons) { Shown.Add(msg); }
            public void Show(string msg, IEnumerable<string> reasons, IButtonCommand command) { Shown.Add(msg); }
        }

        /// <summary>
        /// The licence reader of the premium edition, as the test sets it: every feature licensed.
        /// </summary>
        internal class PremiumLicence : ILicenseReader
        {
            /// <summary>
            /// There is no licence content and no loader; the members below answer as a premium
            /// edition with every feature licensed.
            /// </summary>
            public AssetIndexLicenseContent Current => null;
            public LicenseLoader Loader => null;
            public ProductMode ProductMode => ProductMode.Premium;
            public void UpdateLicenseStatus() { }
            public void UpdatePredictorStatus(AssetIndexLicenseContent content) { }
            public bool Check() => true;
            /// <summary>
            /// The rights are public fields so that a test can set them; both start as empty
            /// arrays.
            /// </summary>
            public string[] ImportRights = new string[0];
            public string[] GetImportRights() => ImportRights;
            public string[] IntegrationRights = new string[0];
            public string[] GetIntegrationRights() => IntegrationRights;
            public bool MCDMEnabled() => true;
            public bool OptimizationEnabled() => true;
            public bool EsriEnabled() => true;
            public bool BiExportEnabled() => true;
            public bool EnvironmentalParamEnabled() => true;
            public bool IsValidDemoMode() => false;
            public bool IsDemoExpired() => false;
            public ProductMode GetProductMode() => ProductMode.Premium;
            public int GetTrialRemainingDays() => 0;
        }
    }
}
