/*
 * Tests the MCDM screens over XPO data kept in memory: the analysis page with its wizard and
 * editors, the navigation group's add, duplicate, save and delete, and the group aggregation
 * report. SetUp gives each test a fresh in-memory store and registers a data facade over it, so
 * the processors the views create read and write that store unless a test registers a different
 * facade. Dialogs are handled by Answer, which must be called before the action that opens the
 * dialog, because that action blocks until the dialog closes. all walks a control tree so that
 * controls can be found by name or text, and loadAll reads the stored analyses to check what was
 * saved. Answer and all are also used by other test classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.NavTreeList;
using Lorleno.Client.MyPredictor.Views.McdmSection;
using Lorleno.Client.MyPredictor.Views.McdmView;
using Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList;
using Lorleno.Client.MyPredictor.Views.NavGroup;
using Lorleno.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View;
using Lorleno.Common.Component.DialogHelper;
using Timer = System.Windows.Forms.Timer;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.BusinessEntity.Mcdm;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The MCDM group node: McdmGroupSectionPresenter fills the aggregation page with the saved
    /// analyses of the portfolio, and the page's report takes the projects of the ticked ones.
    /// </summary>
    [TestFixture]
    public class McdmTests
    {
        /// <summary>
        /// The unit of work over SetUp's in-memory store; AddAnalysis builds in it and the tests
        /// commit it.
        /// </summary>
        private UnitOfWork _session;

        [SetUp]
        public void SetUp()
        {
            _session = new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()));
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new GroupReportViewerTests.SessionLayer(_session.DataLayer)), true);
        }

        /// <summary>
        /// Builds an unsaved analysis with one "Reseal" treatment and one project per asset id,
        /// each costing 100 in year 1; the caller commits it. With no asset ids the analysis has no
        /// projects.
        /// </summary>
        private IMcdmModel AddAnalysis(string name, params string[] assets)
        {
            var model = new McdmModel(_session) { ShortDescription = name, SimulationName = name + " simulation", AssetCategory = "Roads" };
            var treatment = model.AddTreatment();
            treatment.ShortDescription = "Reseal";
            foreach (var asset in assets)
            {
                var project = model.AddProject();
                project.UniqueAssetId = asset;
                project.Treatment = treatment;
                project.TreatmentCost = 100;
                project.Year = 1;
            }
            return model;
        }

        /// <summary>
        /// The analysis page's Import Data: the MCDM wizard chooses a simulation (step 1), adds a
        /// criterion (step 2), weights it (step 3), runs the simulation into projects and finishes.
        /// </summary>
        [Test]
        public void Wizard_ImportsTheProjectsOfASimulationRun_AndWeightsThemByCriteria()
        {
            // The portfolio's session gets an empty analysis "North" for the wizard to fill, and a
            // facade over that session replaces the one from SetUp.
            var portfolio = new EnginePortfolio(10000);
            portfolio.Template.ShortDescription = "Roads";
            portfolio.Simulation.ShortDescription = "Base";
            new McdmModel(portfolio.Session) { ShortDescription = "North" };
            portfolio.Session.CommitChanges();
            var facade = new DataComponentFacade(new GroupReportViewerTests.SessionLayer(portfolio.Session.DataLayer));
            MainContainer.Instance.Services.Add<IDataComponentFacade>(facade, true);
            // The MCDM view's processor, which the page imports through, as McdmViewPresenter registers it.
            var processor = facade.CreateDataAccessProcessor();
            // Registered under the cached name, so the page imports through this same processor
            // and its Save below writes the import.
            MainContainer.Instance.Items.Add(Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames.McdmDataProcessor, processor, true);
            var model = processor.Load<IMcdmModel>().Single();
            var section = new WorkItem().SmartParts.AddNew<McdmSection>();
            section.LoadData(model);
            var page = (McdmAnalysisPageControl)section.SelectedSection;
            // The page's presenter is private and read by reflection.
            var presenter = (McdmAnalysisPagePresenter)typeof(McdmAnalysisPageControl)
                .GetField("_presenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);

            // The wizard's handler is queued first; inside it, each sub-dialog's handler is queued
            // just before the button that opens that dialog.
            Answer(wizard =>
            {
                Control named(string name) => all(wizard).First(c => c.Name == name && c.Visible);
                void next() => all(wizard).OfType<Button>().First(b => b.Text == "Next >" || b.Text == "Finish").PerformClick();
                Answer(select =>
                {
                    var simulations = (DevExpress.XtraGrid.Views.Grid.GridView)all(select).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                    // Ticks the first simulation listed.
                    simulations.SetRowCellValue(0, simulations.Columns["IsChecked"], true);
                });
                ((Button)named("simpleButton_Select")).PerformClick();
                next();
                Answer(criterion => all(criterion).OfType<TextBox>().First().Text = "Safety");
                ((Button)named("simpleButton_Add")).PerformClick();
                next();
                var weightings = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)named("gridControl")).MainView;
                // Weights the only criterion, Safety, with 4; when every score is 3, the weighted
                // score is 3 × 4 = 12.
                weightings.SetRowCellValue(0, weightings.Columns["Weighting"], 4);
                // The last two steps run the simulation into projects and then finish; next
                // presses Finish when that is the button shown.
                next();
                next();
            });
            // ImportData returns true once the wizard has been completed.
            Assert.That(presenter.ImportData(), Is.True);
            // Saved as the MCDM view's Save writes the open analysis, and read back.
            processor.Save();
            // The simulation is rerun separately, and each of its treatments, written as
            // year:asset:name:cost, must match one imported project.
            var task = new RunAnalysisTask(portfolio.Simulation);
            task.DoWork();
            var treated = task.Result.Years.SelectMany(y => y.Treatments.Select(t => y.Year + ":" + t.UniqueAssetId + ":" + t.TreatmentName + ":" + t.Cost));
            // A separate processor reads back what Save wrote.
            using (var reader = facade.CreateDataAccessProcessor())
            {
                var saved = reader.Load<IMcdmModel>().Single();
                var projects = saved.Projects.ToList();
                Assert.That(projects.Select(p => p.Year + ":" + p.UniqueAssetId + ":" + p.Treatment.ShortDescription + ":" + p.TreatmentCost), Is.EquivalentTo(treated));
                Assert.That(saved.SimulationName, Is.EqualTo("Base"));

                foreach (var record in projects.SelectMany(p => p.CriteriaRecords))
                    record.Score = 3;
                foreach (var project in projects)
                    project.UpdateWeightedScore();
                Assert.That(projects.Select(p => p.WeightedScore), Is.All.EqualTo(12));
            }
            // Removing the cached processor keeps later tests from reaching it.
            section.Dispose();
            MainContainer.Instance.Items.Remove(Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames.McdmDataProcessor);
            processor.Dispose();
        }

        [Test]
        public void AnalysisPage_AddsAProjectThroughItsEditor_AndNumbersProjectsByTheChosenFields()
        {
            // A2 and A1 start in year 1, and A1 moves to year 3 before the commit.
            var model = AddAnalysis("North", "A2", "A1");
            model.Projects.Single(p => p.UniqueAssetId == "A1").Year = 3;
            _session.CommitChanges();
            var section = new WorkItem().SmartParts.AddNew<McdmSection>();
            section.LoadData(model);
            var page = (McdmAnalysisPageControl)section.SelectedSection;
            var presenter = (McdmAnalysisPagePresenter)typeof(McdmAnalysisPageControl)
                .GetField("_presenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);
            // The page works on the same model object it was given.
            Assert.That(presenter.DataStore.Model, Is.SameAs(model));

            // Fills in the project editor: asset id A3, a name, year 3 and the first treatment.
            Answer(form =>
            {
                all(form).First(c => c.Name == "textEdit_UniqueAssetId").Text = "A3";
                all(form).First(c => c.Name == "textEdit_AssetName").Text = "Third";
                ((DevExpress.XtraEditors.SpinEdit)all(form).First(c => c.Name == "spinEdit_Year")).Value = 3;
                ((ComboBox)all(form).First(c => c.Name == "comboBoxEdit_Treatment")).SelectedIndex = 0;
            });
            presenter.AddProject();
            var added = model.Projects.Single(p => p.UniqueAssetId == "A3");
            Assert.That(new object[] { added.AssetName, added.Year, added.Treatment.ShortDescription }, Is.EqualTo(new object[] { "Third", 3, "Reseal" }));

            // Project ID Setup: grouped by year, named "P" and a number.
            Answer(form =>
            {
                var available = (ListBox)all(form).First(c => c.Name == "listBox_Available");
                available.SelectedIndex = available.Items.Cast<object>().ToList().FindIndex(i => available.GetItemText(i) == "Year");
                all(form).OfType<Button>().First(b => b.Text == ">").PerformClick();
                all(form).First(c => c.Name == "textEdit_Template").Text = "P";
            });
            presenter.SetupProject();
            // Projects are numbered by year group: year 1 holds A2, and year 3 holds A1 and the
            // added A3, so in asset order A1, A2, A3 the names are P2, P1, P2.
            Assert.That(model.Projects.OrderBy(p => p.UniqueAssetId).Select(p => p.ProjectName), Is.EqualTo(new[] { "P2", "P1", "P2" }));
            // The chosen list of fields is kept on the model.
            Assert.That(model.ProjectSetupString, Is.EqualTo(new[] { "Year" }));
            section.Dispose();
        }

        [Test]
        public void Navigation_AddsDuplicatesSavesAndDeletesAnalyses()
        {
            AddAnalysis("North", "A1");
            _session.CommitChanges();
            // Messages are recorded, and the assertion texts show them if a step fails.
            var messages = new GroupReportViewerTests.Messages();
            MainContainer.Instance.Services.Add<Lorleno.Common.Component.Services.IMessageBoxTool>(messages, true);
            var work = new WorkItem();
            work.SmartParts.AddNew<McdmNavGroup>();
            var view = work.SmartParts.AddNew<McdmView>();
            // The view shows in the main window, which loads the sections it opens.
            var window = new Form();
            window.Controls.Add(view);
            window.Show();
            // Firing the init topic on the WorkItem lets the view's presenter build its tree.
            work.EventTopics[Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames.MCDM_VIEW_INIT].Fire(this, EventArgs.Empty, work, PublicationScope.WorkItem);
            var presenter = (McdmViewPresenter)typeof(McdmView).GetField("_presenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
            // The root node's id is private in the presenter and becomes the node acted on by the
            // add request.
            var rootNode = (Guid)typeof(McdmViewPresenter).GetField("_rootNodeId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(presenter);
            var helper = new McdmImageIndexHelper();

            // "Add" on the group node: the new analysis is named in the line editor and opened.
            Answer(form => all(form).OfType<TextBox>().First().Text = "South");
            // An add request on the root node; the line editor opened by it gets "South" and OK.
            presenter.AskAddNodeHandler(this, new EventArgs<IMcdmNodeInfo>(new McdmNodeViewModel(Guid.Empty, rootNode, NodeType.Root, helper, "MCDM Group", "")));
            Assert.That(messages.Shown, Is.Empty);
            Assert.That(names(), Is.EquivalentTo(new[] { "North", "South" }));
            var south = loadAll().Single(m => m.ShortDescription == "South");

            // "Duplicate" on the new analysis keeps "Copy of South".
            Answer(form => { });
            // Duplicate on South's node; the empty fill leaves the dialog as it opens and presses
            // OK.
            presenter.AskDuplicateHandler(this, new EventArgs<IMcdmNodeInfo>(new McdmNodeViewModel(rootNode, south.Oid, NodeType.Report, helper, "South", "")));
            Assert.That(names(), Is.EquivalentTo(new[] { "North", "South", "Copy of South" }), string.Join(";", messages.Shown));

            // An edit of the open analysis is written by Save.
            var open = (McdmSection)typeof(McdmViewPresenter).GetField("_currentRoot", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(presenter);
            ((McdmAnalysisPageViewModel)((McdmAnalysisPageControl)open.SelectedSection).SectionData).Model.LongDescription = "Edited";
            // The analysis open after duplicating was edited just above; Save writes it, and the
            // copy's stored description shows that the edit reached the store.
            presenter.Save();
            Assert.That(loadAll().Single(m => m.ShortDescription == "Copy of South").LongDescription, Is.EqualTo("Edited"));

            // "Delete" after the confirmation removes it.
            Answer(form => { });
            // Removes the node with South's Oid; the empty fill confirms the deletion with OK.
            presenter.AskRemoveNodeHandler(this, new EventArgs<IMcdmNodeInfo>(new McdmNodeViewModel(rootNode, south.Oid, NodeType.Report, helper, "South", "")));
            Assert.That(names(), Is.EquivalentTo(new[] { "North", "Copy of South" }));
            window.Close();
        }

        /// <summary>
        /// Each call opens and disposes its own processor, so it sees what has been saved and not
        /// the objects held by the open views.
        /// </summary>
        private static List<IMcdmModel> loadAll()
        {
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                return processor.Load<IMcdmModel>().ToList();
        }

        private static IEnumerable<string> names()
        {
            return loadAll().Select(m => m.ShortDescription).ToList();
        }

        /// <summary>
        /// Fills the next dialog that opens (the last opened) as a user would, then, if it is still
        /// open, presses OK (or the button named).
        /// </summary>
        internal static void Answer(Action<Form> fill, string button = "OK")
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's message
            // loop, so the tick runs while the action that opened the dialog is blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Takes the last visible dialog form; until one is open, the tick returns and
                // tries again 50 ms later.
                var form = Application.OpenForms.OfType<XtraDialogForm>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped before fill, so the handler runs only once and a nested Answer called
                // inside fill has the next dialog to itself.
                timer.Stop();
                timer.Dispose();
                fill(form);
                // fill may already have closed the dialog, so the button is pressed only if the
                // dialog is still open; First throws if no button has that text.
                if (form.Visible) all(form).OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Yields lazily and depth first, each control before its children; callers then filter by
        /// type, name or text.
        /// </summary>
        internal static IEnumerable<Control> all(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in all(c)) yield return d;
            }
        }

        [Test]
        public void GroupAggregation_ReportsTheProjectsOfTheTickedAnalyses()
        {
            AddAnalysis("North", "A1", "A2");
            AddAnalysis("South", "B1");
            AddAnalysis("East", "C1");
            _session.CommitChanges();
            // The presenter is built in a WorkItem and loads the store's analyses into the page.
            var presenter = new WorkItem().Items.AddNew<McdmGroupSectionPresenter>();
            var page = new McdmAggregationView();

            presenter.LoadSectionData(page);
            Assert.That(page.DataStore.McdmRecords.Select(r => r.UniqueName), Is.EquivalentTo(new[] { "North", "South", "East" }));
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                // With nothing ticked, no report data is made.
                Assert.That(page.CreateReportData(processor), Is.Null);
                foreach (var record in page.DataStore.McdmRecords.Where(r => r.UniqueName != "East"))
                    record.IsChecked = true;

                var report = page.CreateReportData(processor);
                // Only the ticked North and South appear, with their three projects; East's C1 is
                // left out.
                Assert.That(report.McdmRecords, Is.EquivalentTo(new[] { "North", "South" }));
                Assert.That(report.ProjectRecords.Select(p => p.McdmName + ":" + p.UniqueAssetId + ":" + p.TreatmentName),
                    Is.EquivalentTo(new[] { "North:A1:Reseal", "North:A2:Reseal", "South:B1:Reseal" }));
            }
        }
    }
}
