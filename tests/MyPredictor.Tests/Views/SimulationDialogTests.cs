/*
 * Drives the dialogs and page data sources behind a template's simulation list, over a small
 * engine portfolio or over portfolios a test builds itself. Most dialog tests first call
 * simulationList, which commits the portfolio, registers a data facade over its session's data
 * layer and returns the list's presenter. They then hand McdmTests.Answer a callback that works
 * the dialog the next presenter call opens, and read the saved simulations back through a new data
 * access processor. Other tests work the rule, environmental activity and optimisation data
 * sources directly and check what they record or what an engine run does with them.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer;
using Lorleno.Common;
using Lorleno.Common.Component.Services;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm;
using Lorleno.Client.MyPredictor.Views.SimulationSection;
using Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.ProgressTracker;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The simulation dialogs the template's simulation list opens (SimulationViewerPresenter), on the
    /// small engine portfolio: opened by the list itself, or added to a WorkItem and loaded as it does.
    /// </summary>
    [TestFixture]
    public class SimulationDialogTests
    {
        private EnginePortfolio _portfolio;
        private WorkItem _workItem;

        [SetUp]
        public void SetUp()
        {
            _portfolio = new EnginePortfolio(100);
            // Named, as Simulation Setup lets no tab change leave an empty name.
            _portfolio.Simulation.ShortDescription = "Base";
            // SetUp gives each test a new portfolio and WorkItem, so services and smart parts
            // added by one test do not sit in the next one's WorkItem.
            _workItem = new WorkItem();
        }

        [Test]
        public void CreateSimulation_OffersTheTemplatesChoices_AndTheResultAddsTheSimulation()
        {
            var presenter = simulationList();

            // The callback is given to Answer before AddSimulation, the call that opens the dialog
            // it works on, and it types the new simulation's name.
            McdmTests.Answer(form =>
            {
                McdmTests.all(form).First(c => c.Name == "textEdit_SimulationName").Text = "Second";
                // The name is taken as the editor is left for OK.
                form.ValidateChildren();
            });
            presenter.AddSimulation();

            // The first data, model and strategy are chosen; the service list has the criteria.
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                // The new simulation is the only stored one whose Oid differs from the base
                // simulation's.
                var added = processor.Load<ISimulation>().Single(s => s.Oid != _portfolio.Simulation.Oid);
                Assert.AreEqual("Second", added.ShortDescription);
                Assert.AreEqual(_portfolio.Simulation.Data.Oid, added.Data.Oid);
                Assert.AreEqual(_portfolio.Simulation.Strategy.Oid, added.Strategy.Oid);
                // ServiceGuid must hold the Oid of the template's first service identity.
                Assert.AreEqual(_portfolio.Template.ServiceIdentities.First().Oid, added.ServiceGuid);
            }
        }

        /// <summary>
        /// The template's simulation list, as its Template Setup page shows it, over the saved
        /// portfolio in the full edition (set by the test).
        /// </summary>
        private SimulationViewerPresenter simulationList()
        {
            // The names the dialogs list the choices by.
            _portfolio.Simulation.Data.ShortDescription = "Assets";
            _portfolio.Simulation.Model.ShortDescription = "Model";
            _portfolio.Simulation.Strategy.ShortDescription = "Plan";
            // Committing first puts the descriptions above into the stored data the dialogs read.
            _portfolio.Session.CommitChanges();
            // The facade reads through the same data layer the portfolio was committed to, so the
            // dialogs and the tests' processors see the saved portfolio.
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new GroupReportViewerTests.SessionLayer(_portfolio.Session.DataLayer)), true);
            _workItem.Services.AddNew<ProductModeLocatorService>().Init(ProductMode.Full);
            _workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            _workItem.SmartParts.AddNew<SimulationViewer>();
            // Adding the viewer creates its presenter in the WorkItem, and Single checks that
            // there is exactly one.
            var presenter = _workItem.Items.Select(i => i.Value).OfType<SimulationViewerPresenter>().Single();
            // The list is keyed by the template's Oid.
            presenter.SectionData = new ReportViewerModel(_portfolio.Template.Oid);
            return presenter;
        }
    
        /// <summary>
        /// The simulation list's Edit: a name typed on the Simulation Setup page is kept by Save,
        /// which refuses an empty name (the dialog stays open).
        /// </summary>
        [Test]
        public void EditSimulation_SaveKeepsTheNameTypedOnTheSetupPage_AndRefusesAnEmptyName()
        {
            var presenter = simulationList();
            var refused = false;

            // The callback empties the name and presses Save, then records whether the dialog
            // stayed open. After that it types a valid name, and the final assertion expects that
            // name stored.
            McdmTests.Answer(form =>
            {
                var name = McdmTests.all(form).First(c => c.Name == "staticTextEdit_Name");
                // The name is taken as the editor is left.
                name.Text = "";
                form.ValidateChildren();
                McdmTests.all(form).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                refused = form.Visible;
                name.Text = "Renamed";
                form.ValidateChildren();
            }, "Save");
            presenter.EditSimulation(presenter.DataStore.SimulationRecords.Single());

            // Save with an empty name must have left the dialog open.
            Assert.IsTrue(refused);
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                Assert.AreEqual("Renamed", processor.Load<ISimulation>().Single().ShortDescription);
        }

        /// <summary>
        /// Cancel closes Edit Simulation after both rule pages were visited with no asset picked
        /// (their asset lists validate as the dialog closes).
        /// </summary>
        [Test]
        public void EditSimulation_CancelClosesTheDialog_WithNoAssetPickedOnTheRulePages()
        {
            _workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            // Here the dialog is built directly in the WorkItem and shown through the helper, not
            // opened from the simulation list.
            var dialog = _workItem.SmartParts.AddNew<EditSimulation>();
            dialog.LoadData(_portfolio.Simulation);
            var helper = new EditSimulationHelper(dialog, true);
            var refused = false;
            // The timer is started before helper.Show, so its ticks can act on the dialog while
            // Show runs. Every 50 ms it looks for a visible dialog with the default title, and it
            // disposes itself on the first find so the steps run once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<XtraDialogForm>().FirstOrDefault(f => f.Visible && f.Text == EditSimulationHelper.DEFAULT_TITLE);
                if (form == null) return;
                timer.Dispose();
                var tabs = all(form).OfType<XtraTabControl>().First();
                // Each page whose title ends with Rules is opened and its data searcher focused,
                // so that Cancel meets their asset lists with no asset picked.
                foreach (var page in tabs.TabPages.Cast<XtraTabPage>().Where(p => p.Text.EndsWith("Rules")))
                {
                    tabs.SelectedTabPage = page;
                    all(page).First(c => c.Name == "dataSearcher").Focus();
                }
                Button cancel() => all(form).OfType<Button>().First(b => b.Text == "Cancel");
                cancel().PerformClick();
                // DoEvents lets the close be processed before the dialog's visibility is read.
                Application.DoEvents();
                refused = form.Visible;
                // A refused Cancel is pressed once more without validation, so the test ends.
                if (refused) { all(form).ToList().ForEach(c => c.CausesValidation = false); cancel().PerformClick(); }
            };
            timer.Start();
            helper.Show();

            Assert.IsFalse(refused);
            // Cancel must close the dialog without it counting as OK.
            Assert.IsFalse(helper.IsOk());
            dialog.Close();
        }

        /// <summary>
        /// Edit Simulation's Force Rules page: a rule added with the asset picked and Add shows in the
        /// rule grid with each value under its own header, the headers in the page's order.
        /// </summary>
        [Test]
        public void ForceRulesPage_ShowsAnAddedRuleUnderItsHeaders()
        {
            _workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            // The message box tool is replaced with GroupReportViewerTests.Messages for this test.
            MainContainer.Instance.Services.Add<IMessageBoxTool>(new GroupReportViewerTests.Messages(), true);
            var dialog = _workItem.SmartParts.AddNew<EditSimulation>();
            var form = new Form();
            try
            {
                // The editor is hosted in a shown form, so its controls can be focused and
                // validated like a real dialog's.
                form.Controls.Add(dialog);
                form.Show();
                dialog.LoadData(_portfolio.Simulation);
                var tabs = all(dialog).OfType<XtraTabControl>().First();
                var page = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == "Force Rules");
                tabs.SelectedTabPage = page;
                ((ListBox)all(page).First(c => c.Name == "listBox_Assets")).SelectedIndex = 0;
                // The asset is taken as the list is left for Add.
                form.ValidateChildren();
                all(page).OfType<Button>().Single(b => b.Text == "Add").PerformClick();

                var grid = all(page).OfType<GridControl>().Single();
                // Visible columns are ordered by DisplayIndex, their on-screen order, while values
                // are read by each column's Index, so each value is checked under the header it
                // shows beneath.
                var shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                Assert.AreEqual(new[] { "Year", "Unique Asset Id", "Treatment", "Skip Prior Year", "Cost" }, shown.Select(c => c.HeaderText).ToArray());
                // The added rule is year 1, the first listed asset A1, treatment Reseal, Skip
                // Prior Year on and cost 0.
                Assert.AreEqual(new object[] { 1, "A1", "Reseal", true, 0.0 }, shown.Select(c => grid.Rows[0].Cells[c.Index].Value).ToArray());
            }
            finally
            {
                // Closing the dialog and disposing the host form in finally keeps a failed
                // assertion from leaving them open.
                dialog.Close();
                form.Dispose();
            }
        }

        /// <summary>
        /// The Optimisation wizard from the simulation list: on its Desired Service Level page, "-"
        /// removes the row clicked.
        /// </summary>
        [Test]
        public void OptimisationWizard_MinusRemovesTheClickedDesiredServiceRow()
        {
            var presenter = simulationList();
            string[] left = null;
            McdmTests.Answer(form =>
            {
                // The finally closes the wizard even when a step throws.
                try
                {
                    // Only visible buttons match, so each press reaches the button on the page now
                    // shown.
                    Button button(string text) => all(form).OfType<Button>().First(b => b.Text == text && b.Visible);
                    // The two Next presses bring up the Desired Service Level page that the grid
                    // below is on.
                    button("Next >").PerformClick();
                    button("Next >").PerformClick();
                    button("+").PerformClick();
                    button("+").PerformClick();
                    var grid = all(form).OfType<GridControl>().Single(g => g.Name == "gridControl_SoftConstrains");
                    var state = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == "State").Index;
                    // Two + presses give three rows, and each is numbered 1 to 3 in the State
                    // column so the rows can be told apart.
                    for (var row = 0; row < 3; row++) grid.Rows[row].Cells[state].Value = (row + 1).ToString();
                    // The second row clicked, then "-".
                    grid.CurrentCell = grid.Rows[1].Cells[state];
                    button("-").PerformClick();
                    // After -, the rows' State values are read and expected to be 1 and 3.
                    left = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[state].Value.ToString()).ToArray();
                }
                finally
                {
                    ((XtraDialogForm)form).ForceToClose();
                }
            });
            // The wizard is opened for a record over the base simulation.
            presenter.DoOptimization(new SimulationRecord(_portfolio.Simulation));

            Assert.AreEqual(new[] { "1", "3" }, left);
        }

        [Test]
        public void SimulationSetupPage_ShowsItsSettingsPanesApart()
        {
            // The page is passed with the names of its setting controls to the shared pane check.
            TemplatePagesTests.assertPanesApart(new Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage.SimulationSettingPage(),
                "staticTextEdit_Name", "textEdit_Description", "staticTextEdit1", "staticTextEdit3", "lookUpEditDegradationStrategy", "lookUpEditBenefitStrategy",
                "lookUpEditServiceGuid", "lookUpEditSimBehaviour", "lookUpEditOptBehaviour");
        }

        [Test]
        public void ForceAndExclusionRules_ReachTheEnginesRun()
        {
            var portfolio = new EnginePortfolio(10000);
            // A1 is in good condition and never triggered; A4 is the worst and always triggered.
            new TreatmentForceRulePageDS(portfolio.Simulation).AddRule(1, "A1", "Reseal", RuleType.Force, 0, false);
            var exclusions = new TreatmentExcludeRulePageDS(portfolio.Simulation);
            // The exclude rule goes through its own page data source; the check below finds only
            // this rule among its records, not the force rule.
            exclusions.AddRule(1, "A4", "Reseal", RuleType.Exclude, 0, false);
            Assert.AreEqual(new[] { "A4" }, exclusions.RuleRecords.Select(r => r.AssetId).ToArray());

            // Only the first year's treatments are checked: A1 being treated shows the force rule
            // reached the run, and A4 missing shows the exclusion did.
            var first = portfolio.Run(new EmptyTracker()).Years.Single(y => y.Year == 1);

            var treated = first.Treatments.Select(t => t.UniqueAssetId).ToList();
            Assert.Contains("A1", treated);
            Assert.IsFalse(treated.Contains("A4"));
        }
    
        [Test]
        public void Optimisation_ReturnsTheYearlyBudgets_AndSavingThemAsTheBudgetChangesTheStrategy()
        {
            var portfolio = new EnginePortfolio(0);
            // The wizard presenter is built in the WorkItem and fed the data source directly, with
            // no wizard dialog shown.
            var wizard = _workItem.Items.AddNew<WizardOptimizationFormPresenter>();
            var data = new OptimizationFormDS(portfolio.Simulation);
            wizard.SectionData = data;
            // The wizard's pages: a maximum budget per year and an average Condition of 2 wanted in year 1.
            var condition = portfolio.Template.ServiceIdentities.First();
            // There is one desired service per analysis year, each capped at a maximum budget of
            // 10000.
            var desired = portfolio.Simulation.AnalysisYears.Select(y => new DesiredService(y.Year, 0, null) { MaximumBudget = 10000 }).ToList();
            desired.First(d => d.Year == 1).AddServicePara(new DesiredService.ServicePara(1, condition) { AvgScore = 2 });
            data.AddDesiredServices(desired);

            // The run targets the service named by the condition identity's short description.
            wizard.RunOptimization(condition.ShortDescription);
            var resultForm = _workItem.SmartParts.AddNew<OptimizationResultForm>();
            wizard.ShowResult(resultForm, data.DesiredServices, new System.Data.DataTable());

            // Results are read from the result form's data source, and year 1's budget is expected
            // within 0.05 of 2000.
            var result = (IOptimizationResultFormDS)resultForm.SectionData;
            var firstYear = result.ResultBudget.Single(b => b.Year == 1).Budget;
            Assert.AreEqual(2000, firstYear, 0.05);

            // The result form's "save in this simulation", the preset named in its dialog.
            portfolio.Session.CommitChanges();
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new GroupReportViewerTests.SessionLayer(portfolio.Session.DataLayer)), true);
            var messages = new GroupReportViewerTests.Messages();
            MainContainer.Instance.Services.Add<IMessageBoxTool>(messages, true);
            // The callback names the preset in the dialog that SaveBudget opens.
            McdmTests.Answer(form => McdmTests.all(form).OfType<TextBox>().First().Text = "Budget plan");
            _workItem.Items.Select(i => i.Value).OfType<OptimizationResultFormPresenter>().Single().SaveBudget();

            Assert.AreEqual(new[] { "Optimisation result saved." }, messages.Shown);
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                var saved = processor.Load<ISimulation>().Single();
                // The stored strategy's year 1 budget must match the optimiser's figure, and the
                // preset must carry the typed name.
                Assert.AreEqual(firstYear, saved.Strategy.Budgets.Single(b => b.Year == 1).BudgetValue, 0.05);
                Assert.AreEqual("Budget plan", saved.Preset.Description);
            }
            resultForm.Close();
        }
    
        [Test]
        public void EnvironmentalActivity_IsAddedToTheAssetsYear_AndRemoved()
        {
            // A parameter identity with group Carbon and short description CO2 is listed by the
            // page as Carbon - CO2.
            var parameter = _portfolio.Template.AddParameterIdentity();
            parameter.Group = "Carbon";
            parameter.ShortDescription = "CO2";
            parameter.Name = "CO2";
            var page = new EnvironmentalActivityPageDS(_portfolio.Simulation);
            Assert.AreEqual(new[] { "Carbon - CO2" }, page.EnvironmentalparameterNames.ToArray());

            // The rule is given the listed name, and its record splits that name back into group
            // and parameter name.
            page.AddRule(2, "A2", "Carbon - CO2", "Resurfacing", 1.5);

            var record = page.RuleRecords.Single();
            Assert.AreEqual(new object[] { 2, "A2", "Carbon", "CO2", "Resurfacing", 1.5 },
                new object[] { record.Year, record.AssetId, record.ParameterGroup, record.ParameterName, record.Activity, record.Impact });
            page.RemoveRule(record);
            // A new data source over the same simulation shows no rules, so RemoveRule changed the
            // simulation and not only the page's list.
            Assert.IsEmpty(new EnvironmentalActivityPageDS(_portfolio.Simulation).RuleRecords);
        }

        [Test]
        public void PresetPage_ShowsTheSimulationsStoredPresetPerYear()
        {
            // The preset gets one entry per analysis year with a maximum budget of 100 times the
            // year; the expected 100 to 500 match years 1 to 5.
            var preset = _portfolio.Template.AddOptimisationPreset();
            foreach (var year in _portfolio.Simulation.AnalysisYears)
            {
                var item = preset.AddOptimisationPreYearPresets();
                item.Year = year.Year;
                item.MaxBudget = 100 * year.Year;
            }
            _portfolio.Simulation.Preset = preset;
            var presenter = simulationList();
            double[] shown = null;

            // The simulation list opens a simulation that holds a preset with its Preset page.
            McdmTests.Answer(form =>
            {
                var tabs = McdmTests.all(form).OfType<XtraTabControl>().Single();
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == "Preset");
                var budgets = (GridView)McdmTests.all(tabs.SelectedTabPage).OfType<GridControl>().Single(g => g.Name == "gridControl_YearlyBudget").MainView;
                // Rows are sorted by Year before reading, so the check does not depend on the
                // grid's row order.
                shown = Enumerable.Range(0, budgets.RowCount).OrderBy(i => (int)budgets.GetRowCellValue(i, "Year"))
                    .Select(i => (double)budgets.GetRowCellValue(i, "MaximumBudget")).ToArray();
            }, "Cancel");
            presenter.EditSimulation(presenter.DataStore.SimulationRecords.Single());

            Assert.AreEqual(new[] { 100.0, 200, 300, 400, 500 }, shown);
        }

        [Test]
        public void PresetSimulation_CopiesCarryTheMaximumAndTheZeroBudget()
        {
            var presenter = simulationList();
            // This is the maximum budget worked out from the simulation's data and strategy, which
            // the unbounded copy must carry in year 1.
            var cash = UtilFormula.CalculatedMaxBudget(_portfolio.Simulation.Data, _portfolio.Simulation.Strategy);
            Assert.Greater(cash, 0);

            McdmTests.Answer(form =>
            {
                // A copy asked for without a name is refused.
                var name = McdmTests.all(form).OfType<TextBox>().Single(t => t.Name == "textBox_UnboundedSimulation");
                name.Text = "";
                McdmTests.all(form).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                Assert.IsTrue(form.Visible);
                name.Text = "Base_unbounded";
            });
            presenter.PresetSimulation(presenter.DataStore.SimulationRecords.Single());

            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                // The copies are sorted by name, so copies[0] is Base_unbounded and copies[1] is
                // Base_zeroBudget; the second name is never typed in the dialog.
                var copies = processor.Load<ISimulation>().Where(s => s.Oid != _portfolio.Simulation.Oid).OrderBy(s => s.ShortDescription).ToList();
                Assert.AreEqual(new[] { "Base_unbounded", "Base_zeroBudget" }, copies.Select(s => s.ShortDescription).ToArray());
                Assert.AreEqual(cash, copies[0].Strategy.Budgets.Single(b => b.Year == 1).BudgetValue, 1e-6);
                // Every year's budget in the zero-budget copy must be 0.
                Assert.IsTrue(copies[1].Strategy.Budgets.All(b => b.BudgetValue == 0));
            }
        }
    }
}
