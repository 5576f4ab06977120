using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.MyPredictor;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using MyPredictor.Licence;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio;
using Lorleno.Client.MyPredictor.Views.Import.Ppf;
using Lorleno.Client.MyPredictor.Views.Integration;
using Lorleno.Client.MyPredictor.Views.MainView;
using Lorleno.Client.MyPredictor.Views.ModelSection;
using Lorleno.Client.MyPredictor.Views.StrategySection;
using Lorleno.Client.MyPredictor.Views.TemplateSection;
using Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage;
using Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList;
using Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation;
using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage;
using Lorleno.Client.MyPredictor.Views.WelcomeScreenView;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Infrastructure.Interface;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Lorleno.Infrastructure.Library;
using Lorleno.Infrastructure.Shell;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;
using ClientEventTopicNames = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace MyPredictor.Tests.Startup
{
    /// <summary>
    /// The program's start: the shell loads the layout and the MyPredictor module, as its profile
    /// catalog lists them, and shows itself. No licence verifies here, so the module runs as the
    /// trial. The automatic update check is off (a user setting), as there is no update server.
    /// </summary>
    [TestFixture]
    public partial class MyPredictorModuleTests
    {
        private TestShellApplication _app;
        private string _folder;
        private bool _checkUpdate;
        private WorkItem _module;
        private static readonly System.Collections.Generic.List<Timer> _answers = new System.Collections.Generic.List<Timer>();

        [SetUp]
        public void SetUp()
        {
            _folder = Path.Combine(Path.GetTempPath(), "module-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            DemoFileConstants.PredictorSamplesDirectory = Path.Combine(_folder, "Samples");
            Lorleno.Common.CustomProfiles.ProfileConstants.PredictorPivotProfileDirectory = Path.Combine(_folder, "Profiles", "PivotProfiles");
            Lorleno.Common.Component.Profile.ProfileConstants.PredictorDirectory = _folder;
            _checkUpdate = Configurations.Instance.IsCheckUpdate;
            Configurations.Instance.IsCheckUpdate = false;
            // The shell's Main registers the command line (no portfolio named on it here) and the
            // exception convertor the message boxes show failures through.
            ExceptionConvertorHelper.Setup();
            MainContainer.Instance.Services.Add<IApplicationArgumentCache>(new ApplicationArgumentCache { Args = new string[0] }, true);
            // The module registers the Esri provider once, as the program starts once a process.
            if (MainContainer.Instance.Services.IsContain<IArcgisProviderService>())
                MainContainer.Instance.Services.Remove<IArcgisProviderService>();
            _module = null;
            _app = new TestShellApplication();
            _app.Run();
        }

        [TearDown]
        public void TearDown()
        {
            Configurations.Instance.IsCheckUpdate = _checkUpdate;
            // A dialog a test was ready to answer that never came is not answered in the next test.
            _answers.ForEach(t => t.Dispose());
            _answers.Clear();
            // The portfolio is closed as on leaving the program, which releases what the open file
            // registered; the MCDM navigation registers its tree once, for the one start of the program.
            try
            {
                if (_module != null)
                    _module.EventTopics[ClientEventTopicNames.MPP_VIEW_ASK_CLOSE].Fire(this, new CloseMainViewEventArg(), _module, PublicationScope.WorkItem);
            }
            finally
            {
                // After a failed test the close may fail or be refused: what the open file registered goes all the same.
                MainContainer.Instance.Services.Remove<IDataComponentFacade>();
                MainContainer.Instance.Services.Remove<Lorleno.Client.MyPredictor.Component.NavTreeList.INavTreeListService>();
                _app.RootWorkItem.Dispose();
                if (!_app.Shell.IsDisposed) _app.Shell.Dispose();
                if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
            }
        }

        [Test]
        public void Start_InTheTrial_ShowsMenusNavigationAndWelcome_WhoseDemoOpensAModelNodeInTheMainView()
        {
            var module = start();
            Assert.That(module.Services.Get<ProductModeLocatorService>().ProductMode, Is.EqualTo(ProductMode.Demo));
            var menu = all(_app.Shell).OfType<ToolStrip>().Single(s => s.Tag is Bar && ((Bar)s.Tag).BarName == "Main menu");
            Assert.That(menu.Items.Cast<ToolStripItem>().Select(i => i.Text), Is.EqualTo(new[] { "&File", "&Edit", "&Tool", "&Help" }));
            var navBar = all(_app.Shell).OfType<NavBarControl>().Single();
            Assert.That(navBar.Groups.Cast<NavBarGroup>().Select(g => g.Caption), Is.EqualTo(new[] { "Cysalix Predictor Portfolio", "Multi-Criteria Decision Making" }));
            var display = _app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace];
            Assert.That(display.ActiveSmartPart, Is.InstanceOf<WelcomeScreenView>());

            module.Commands[ClientCommandNames.OPEN_DEMO_PORTFOLIO].Execute();
            Application.DoEvents();

            Assert.That(display.ActiveSmartPart, Is.InstanceOf<MainView>());
            var tree = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            tree.AskViewNode(tree.GetTreeNodeData(models().Nodes[0]));
            Application.DoEvents();

            var section = all((Control)display.ActiveSmartPart).OfType<ModelSection>().Single();
            Assert.That(section.Controls.OfType<XtraTabControl>().Single().TabPages.Cast<XtraTabPage>().Select(p => p.Text),
                Is.EqualTo(new[] { "Model Setup", "Life Cycle", "Treatment Criteria", "Treatment Effect" }));
        }

        /// <summary>
        /// The demo's first template opens on Template Setup, whose boxes show the template's name,
        /// description, asset category and unit; its first model opens on Model Setup, whose name,
        /// description and trigger fields stand one below the other, the trigger showing the model's
        /// option. A name typed on either page goes to the template or the model; another trigger
        /// picked goes to the model and marks the section changed.
        /// </summary>
        [Test]
        public void TemplateAndModelSetup_ShowTheirFields_AndKeepTheNameTyped()
        {
            var module = startWithDemo();
            var treePresenter = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            TextBox box(Control page, string name) => all(page).OfType<TextBox>().Single(b => b.Name == name);
            void rename(TextBox name, string text)
            {
                name.Text = text;
                // As when the user leaves the field.
                name.DataBindings.Cast<Binding>().Single().WriteValue();
            }

            treePresenter.AskViewNode(treePresenter.GetTreeNodeData(tree().Nodes[0].Nodes[0]));
            Application.DoEvents();
            var templatePage = all(_app.Shell).OfType<TsDescriptionPage>().Single();
            var template = ((ITsDescriptionPageDS)templatePage.SectionData).Template;
            Assert.That(new[] { "textEdit_Name", "memoEdit_Desc", "textEdit_Category", "textEdit_Unit" }.Select(n => box(templatePage, n).Text),
                Is.EqualTo(new[] { template.ShortDescription, template.LongDescription, template.AssetCategoryLabel, template.NetworkMeasureUnit }.Select(v => v ?? "")));
            Assert.That(new[] { template.ShortDescription, template.AssetCategoryLabel }, Has.All.Not.Empty);
            rename(box(templatePage, "textEdit_Name"), "Bridges");
            Assert.That(template.ShortDescription, Is.EqualTo("Bridges"));

            // The demo keeps no change: leaving the template, and closing the portfolio, says so.
            answer("Error", form => { }, "Close");
            treePresenter.AskViewNode(treePresenter.GetTreeNodeData(models().Nodes[0]));
            Application.DoEvents();
            var modelPage = all(_app.Shell).OfType<ModelSettingPage>().Single();
            var model = (IModelSettingPageDS)modelPage.SectionData;
            var fields = new Control[] { box(modelPage, "textEdit_Name"), all(modelPage).OfType<DevExpress.XtraEditors.MemoEdit>().Single(), all(modelPage).OfType<DevExpress.XtraEditors.RadioGroup>().Single() };
            Assert.That(fields.Select(f => f.Visible && f.Width > 0 && f.Height > 0), Has.All.True);
            Assert.That(fields.Zip(fields.Skip(1), (above, below) => above.Bottom <= below.Top), Has.All.True);
            Assert.That(fields[0].Text, Is.EqualTo(model.Name).And.Not.Empty);
            var triggers = all(fields[2]).OfType<RadioButton>().ToList();
            object checkedValue() => ((DevExpress.XtraEditors.RadioGroup)fields[2]).Properties.Items[triggers.FindIndex(b => b.Checked)].Value;
            Assert.That(triggers.Count(b => b.Checked), Is.EqualTo(1));
            Assert.That(checkedValue(), Is.EqualTo(model.TriggerOption));
            var save = all(_app.Shell).OfType<Button>().Single(b => b.Name == "simpleButton_Save");
            Assert.That(save.Enabled, Is.False);
            triggers.First(b => !b.Checked).PerformClick();
            Application.DoEvents();
            Assert.That(model.TriggerOption, Is.EqualTo(checkedValue()));
            Assert.That(save.Enabled, Is.True);
            rename(box(modelPage, "textEdit_Name"), "Bridge Model");
            Assert.That(model.Name, Is.EqualTo("Bridge Model"));

            answer("Error", form => { }, "Close");
            module.EventTopics[ClientEventTopicNames.MPP_VIEW_ASK_CLOSE].Fire(this, new CloseMainViewEventArg(), module, PublicationScope.WorkItem);
        }

        /// <summary>
        /// The main view's Save and Revert in the full edition: a strategy renamed on Strategy Setup is
        /// written by Save, and the portfolio opened again from its file shows the name; renamed once
        /// more, Revert (confirmed) brings the stored name back.
        /// </summary>
        [Test]
        public void FullEdition_SaveKeepsAStrategysNewNameInTheFile_AndRevertBringsTheStoredNameBack()
        {
            var module = startWithDemo();
            licensed(module);
            var display = _app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace];
            var nav = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            nav.AskViewNode(nav.GetTreeNodeData(group(0, "Strategy").Nodes[0]));
            Application.DoEvents();
            var page = all((Control)display.ActiveSmartPart).OfType<Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.StrategySettingPage>().Single();
            var name = all(page).OfType<TextBox>().Single(b => b.DataBindings.Cast<Binding>().Any(d => d.BindingMemberInfo.BindingField == "Name"));
            void edit(string text, string button)
            {
                // As when the user leaves the field: the binding writes the name, the bar's buttons follow.
                name.Text = text;
                name.DataBindings.Cast<Binding>().Single().WriteValue();
                Application.DoEvents();
                all((Control)display.ActiveSmartPart).OfType<Button>().Single(b => b.Name == button).PerformClick();
                Application.DoEvents();
            }

            edit("Renewals 2030", "simpleButton_Save");
            answer(null, form => { });
            edit("Renewals 2031", "simpleButton_Revert");
            var reverted = name.Text;
            // The portfolio opened again from its file; a change left unsaved would be asked about: No drops it.
            answer(null, form => { }, "No");
            fileDialog(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory, "*.ppf").Single());
            module.Commands[ClientCommandNames.OPEN_PORTFOLIO].Execute();
            Application.DoEvents();

            Assert.That(new[] { reverted, group(0, "Strategy").Nodes[0].GetValue(0) }, Is.EqualTo(new[] { "Renewals 2030", "Renewals 2030" }));
        }

        /// <summary>
        /// The demo's first template opens its Advanced Setup page and its strategy the Treatment Unit
        /// Cost page, whose grids show their rows (a page that fails to load keeps the tab before it,
        /// after its error message).
        /// </summary>
        [Test]
        public void Demo_TemplateOpensAdvancedSetup_AndStrategyOpensTreatmentUnitCost()
        {
            var module = startWithDemo();
            var display = _app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace];
            var nav = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            XtraTabControl open<TSection>(TreeListNode node, string page) where TSection : RootSection
            {
                nav.AskViewNode(nav.GetTreeNodeData(node));
                Application.DoEvents();
                var tabs = all((Control)display.ActiveSmartPart).OfType<TSection>().Single().Controls.OfType<XtraTabControl>().Single();
                answer(null, form => { }, "Close");
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == page);
                Application.DoEvents();
                return tabs;
            }

            var template = open<TemplateSection>(tree().Nodes[0].Nodes[0], "Advanced Setup");
            Assert.That(template.SelectedTabPage.Text, Is.EqualTo("Advanced Setup"));

            var strategies = tree().Nodes[0].Nodes[0].Nodes.Cast<TreeListNode>().Single(n => n.GetValue(0).ToString() == "Strategy");
            var strategy = open<StrategySection>(strategies.Nodes[0], "Treatment Unit Cost");
            Assert.That(strategy.SelectedTabPage.Text, Is.EqualTo("Treatment Unit Cost"));
            var grids = all(strategy.SelectedTabPage).OfType<DevExpress.XtraGrid.GridControl>().ToList();
            Assert.That(grids.Sum(g => g.Rows.Count), Is.GreaterThan(0));
            // Each cell as the grid draws it.
            foreach (var row in grids.SelectMany(g => g.Rows.Cast<DataGridViewRow>()))
                foreach (DataGridViewCell cell in row.Cells)
                    Assert.That(() => cell.FormattedValue, Throws.Nothing);

            // The trial has no import right: Import Variations is refused with a message, not a fault.
            _answers.ForEach(t => t.Dispose());
            string refusal = null;
            answer("Error", form => refusal = string.Join(" ", all(form).Select(c => c.Text)), "Close");
            all(strategy.SelectedTabPage).OfType<Button>().Single(b => b.Text == "Import Variations").PerformClick();
            Assert.That(refusal, Does.Contain("Fail to import."));
        }

        /// <summary>
        /// The tree's Add, Duplicate and Delete of a model and of a strategy, and Duplicate and Delete
        /// of a data set, in the full edition (set here by the test's own call, as no licence
        /// verifies): the new item and the copy are named in their dialogs, the copy of the data set
        /// holds its rows, and the deletion is confirmed.
        /// </summary>
        [Test]
        public void FullEdition_AddsAndDuplicatesModelsStrategiesAndDataSetsUnderTheNamesGiven_AndDeletesOneAfterYes()
        {
            var module = startWithDemo();
            module.Services.Get<ProductModeLocatorService>().Init(ProductMode.Full);
            var presenter = module.Items.Select(i => i.Value).OfType<MainViewPresenter>().Single();
            RootChainRecord chain(TreeListNode node) => chainOf(module, node);
            string[] names(string group) => this.group(0, group).Nodes.Cast<TreeListNode>().Select(n => n.GetValue(0).ToString()).ToArray();
            TreeListNode item(string group, string name) => this.group(0, group).Nodes.Cast<TreeListNode>().Single(n => n.GetValue(0).ToString() == name);

            foreach (var kind in new[] { "Model", "Strategy" })
            {
                var first = names(kind).Single();
                named(kind + " B");
                presenter.AskAddNodeHandler(this, new RecordChainEventArg(chain(item(kind, first))));
                Assert.That(names(kind), Is.EquivalentTo(new[] { first, kind + " B" }));

                named(kind + " C");
                presenter.AskDuplicateHandler(this, new RecordChainEventArg(chain(item(kind, kind + " B"))));
                Assert.That(names(kind), Is.EquivalentTo(new[] { first, kind + " B", kind + " C" }));

                answer(null, form => { });
                presenter.AskRemoveNodeHandler(this, new RecordChainEventArg(chain(item(kind, kind + " C"))));
                Assert.That(names(kind), Is.EquivalentTo(new[] { first, kind + " B" }));
            }

            // Edit > Duplicate Item, with the data set's node selected in the tree. The module read the
            // trial's mode as it loaded; in the full edition its menu enables the item for the node.
            var data = names("Data").Single();
            named("Data copy");
            var nav = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            nav.AskSelectNode(nav.GetTreeNodeData(item("Data", data)));
            module.Commands[ClientCommandNames.DUPLICATE_ITEM].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled;
            menuItem("&Edit", "Duplicate Item").PerformClick();
            Assert.That(names("Data"), Is.EquivalentTo(new[] { data, "Data copy" }));
            Assert.That(stored<Lorleno.Client.BusinessEntity.Interfaces.Core.IData>(chain(item("Data", "Data copy"))).RecordCount,
                Is.EqualTo(stored<Lorleno.Client.BusinessEntity.Interfaces.Core.IData>(chain(item("Data", data))).RecordCount).And.GreaterThan(0));

            answer(null, form => { });
            presenter.AskRemoveNodeHandler(this, new RecordChainEventArg(chain(item("Data", "Data copy"))));
            Assert.That(names("Data"), Is.EqualTo(new[] { data }));
        }

        /// <summary>
        /// The tree's Add, Duplicate and Delete of a template, in the full edition: the new template
        /// takes the name and asset category given; the copy holds the template's data sets (with
        /// their rows), models and strategies; the deletion is confirmed.
        /// </summary>
        [Test]
        public void FullEdition_AddsANamedTemplate_DuplicatesOneWithItsDataModelsAndStrategies_AndDeletesTheCopyAfterYes()
        {
            var module = startWithDemo();
            module.Services.Get<ProductModeLocatorService>().Init(ProductMode.Full);
            var presenter = module.Items.Select(i => i.Value).OfType<MainViewPresenter>().Single();
            RootChainRecord chain(TreeListNode node) => chainOf(module, node);
            TreeListNode template(string name) => this.tree().Nodes[0].Nodes.Cast<TreeListNode>().Single(n => n.GetValue(0).ToString() == name);
            var templates = this.tree().Nodes[0].Nodes.Cast<TreeListNode>().Select(n => n.GetValue(0).ToString()).ToList();
            var source = templates[0];
            // The asset categories the licence grants, as the module lists them on loading it.
            module.Services.Get<IAssetCategoryService>().Add(new Lorleno.Client.MyPredictor.Services.AssetCategoryObject("C1", "Culverts"));

            answer(Lorleno.Client.MyPredictor.Views.Components.CreateTemplate.CreateTemplateHelper.DEFAULT_TITLE, form =>
            {
                all(form).OfType<TextBox>().Single().Text = "Culverts 2026";
                all(form).OfType<ComboBox>().Single().SelectedIndex = 0;
            });
            presenter.AskAddNodeHandler(this, new RecordChainEventArg(chain(template(source))));
            Assert.That(stored<Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate>(chain(template("Culverts 2026"))).AssetCategoryLabel, Is.EqualTo("Culverts"));

            named("Copy");
            answer("Duplicate Template Warning", form => { });
            presenter.AskDuplicateHandler(this, new RecordChainEventArg(chain(template(source))));
            var original = stored<Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate>(chain(template(source)));
            var copy = stored<Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate>(chain(template("Copy")));
            Assert.That(copy.Datas.Select(d => d.ShortDescription + " " + d.RecordCount), Is.EqualTo(original.Datas.Select(d => d.ShortDescription + " " + d.RecordCount)));
            Assert.That(copy.Models.Select(m => m.ShortDescription), Is.EqualTo(original.Models.Select(m => m.ShortDescription)));
            Assert.That(copy.Strategies.Select(m => m.ShortDescription), Is.EqualTo(original.Strategies.Select(m => m.ShortDescription)));

            answer(null, form => { });
            presenter.AskRemoveNodeHandler(this, new RecordChainEventArg(chain(template("Copy"))));
            Assert.That(this.tree().Nodes[0].Nodes.Cast<TreeListNode>().Select(n => n.GetValue(0).ToString()), Is.EquivalentTo(templates.Concat(new[] { "Culverts 2026" })));
        }

        /// <summary>
        /// Add Item on a data set, in the full edition with the CSV import the licence grants: the Add
        /// Data wizard's steps (name, the CSV chosen in the source dialog, its mapping and scaling)
        /// and Finish save the new data set with the CSV's rows.
        /// </summary>
        [Test]
        public void FullEdition_AddDataWizardFinishSavesTheNamedDataSetWithTheCsvsRows()
        {
            var module = startWithDemo();
            licensed(module);
            ((MyPredictor.Tests.Views.GroupReportViewerTests.PremiumLicence)module.Services.Get<ILicenseReader>()).ImportRights =
                new[] { Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.DataProviderType.Csv.Oid };
            var presenter = module.Items.Select(i => i.Value).OfType<MainViewPresenter>().Single();
            RootChainRecord chain(TreeListNode node) => chainOf(module, node);
            TreeListNode item(string name) => group(0, "Data").Nodes.Cast<TreeListNode>().Single(n => n.GetValue(0).ToString() == name);
            var services = stored<Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate>(chain(this.tree().Nodes[0].Nodes[0])).ServiceIdentities.Select(s => s.ShortDescription).ToList();
            var csv = Path.Combine(_folder, "survey.csv");
            File.WriteAllText(csv, "Id,Name,Length," + string.Join(",", services) + "\nS1,First,100" + string.Concat(services.Select(s => ",90")) + "\nS2,Second,200" + string.Concat(services.Select(s => ",45")) + "\n");

            answer(Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard.AddDataHelper.DEFAULT_TITLE, form =>
            {
                var steps = all(form).OfType<Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard.AddDataWizard>().Single().ChildSections.ToList();
                void next() => all(form).OfType<Button>().Single(b => b.Text == "Next >" || b.Text == "Finish").PerformClick();
                // Step 1: the name, as typed: the field and the value its binding writes.
                ((Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage.DataDescriptionPageModel)steps[0].SectionData).Name = "Survey 2026";
                all((Control)steps[0]).First(c => c.Name == "textEdit_Name").Text = "Survey 2026";
                // Step 2 opens the source dialog, answered with the CSV's path.
                answer(Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.SelectionFormComboBoxHelper.TITLE,
                    source => all(source).First(c => c.Name == "txtFilePath").Text = csv);
                next();
                next();
                // Step 3: the mapping of the CSV's columns.
                var mapping = (Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects.DataMappingPageDS)steps[2].SectionData;
                mapping.UniqueAssetIDColumn = "Id";
                mapping.AssetNameColumn = "Name";
                mapping.NetworkMeasureColumn = "Length";
                foreach (var service in mapping.Services.Where(s => services.Contains(s.Condition.DisplayName))) service.Condition.Mapping = service.Condition.DisplayName;
                // Step 4 (scaling), the finish page, Finish.
                next();
                next();
                next();
            });
            presenter.AskAddNodeHandler(this, new RecordChainEventArg(chain(group(0, "Data").Nodes[0])));

            var data = stored<Lorleno.Client.BusinessEntity.Interfaces.Core.IData>(chain(item("Survey 2026")));
            Assert.That(data.DataSource.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["Id"]), Is.EqualTo(new[] { "S1", "S2" }));
        }

        /// <summary>
        /// File > Save As and Tool > Compact File behind the licence (the test's own reader grants it,
        /// and the test sets the full edition): the open portfolio is copied to the path the save
        /// dialog is given and the copy opens; the copy is then compacted, and opens again with all it held.
        /// </summary>
        [Test]
        public void FullEdition_SaveAsOpensACopyOfThePortfolio_WhichCompactFileCompacts()
        {
            var module = startWithDemo();
            licensed(module);
            var copy = Path.Combine(_folder, "Copy.ppf");

            fileDialog(copy);
            module.Commands[ClientCommandNames.SAVEAS_PORTFOLIO].Execute();
            Application.DoEvents();

            Assert.That(File.Exists(copy), Is.True);
            Assert.That(_app.Shell.Text, Does.EndWith("Copy.ppf"));
            var before = captions(tree().Nodes);
            var written = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(copy, written);

            fileDialog(copy);
            module.Commands[ClientCommandNames.COMPACT_FILE_COMMAND].Execute();
            Application.DoEvents();
            // The compaction rewrote the file, which opens again with everything it held.
            Assert.That(File.GetLastWriteTimeUtc(copy), Is.Not.EqualTo(written));
            fileDialog(copy);
            module.Commands[ClientCommandNames.OPEN_PORTFOLIO].Execute();
            Application.DoEvents();
            Assert.That(captions(tree().Nodes), Is.EqualTo(before));
        }

        /// <summary>The captions of the tree's nodes and of all nodes under them, in order.</summary>
        private static string[] captions(TreeListNodes nodes)
        {
            return nodes.Cast<TreeListNode>().SelectMany(n => new[] { n.GetValue(0).ToString() }.Concat(captions(n.Nodes))).ToArray();
        }

        /// <summary>Answers the next file dialog with the path given.</summary>
        private static void fileDialog(string path)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is XtraDialogForm) && all(f).OfType<ComboBox>().Any());
                if (form == null) return;
                timer.Dispose();
                // The file name box (empty, or holding the name the dialog suggests), not the type or folder list.
                all(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all(form).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
            };
            timer.Start();
        }

        [Test]
        public void FullEdition_CreateNewPortfolioWritesTheNamedFile_WhichOpenPortfolioOpensAgain()
        {
            var module = start();
            licensed(module);
            string create(string name)
            {
                var file = Path.Combine(_folder, name + ".ppf");
                answer(CreatePortfolioHelper.DEFAULT_TITLE, form =>
                {
                    var boxes = all(form).OfType<TextBox>().ToList();
                    boxes[0].Text = name;
                    boxes[1].Text = file;
                });
                module.Commands[ClientCommandNames.ADD_PORTFOLIO].Execute();
                Application.DoEvents();
                return file;
            }

            var roads = create("Roads");
            Assert.That(portfolioName(), Is.EqualTo("Roads"));
            create("Rivers");
            Assert.That(portfolioName(), Is.EqualTo("Rivers"));

            fileDialog(roads);
            module.Commands[ClientCommandNames.OPEN_PORTFOLIO].Execute();
            Application.DoEvents();
            Assert.That(portfolioName(), Is.EqualTo("Roads"));
        }

        [Test]
        public void FullEdition_ImportTemplateAddsTheTemplateChosenInAnotherPortfolio()
        {
            var module = startWithDemo();
            licensed(module);
            var source = Path.Combine(_folder, "Source.ppf");
            File.Copy(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory, "*.ppf").Single(), source);
            var templates = tree().Nodes[0].Nodes.Count;
            string chosen = null;

            answer(ImportPpfHelper.DEFAULT_TITLE, form =>
            {
                fileDialog(source);
                all(form).OfType<Button>().First(b => b.Text == "...").PerformClick();
                var list = all(form).OfType<ListBox>().Single();
                list.SelectedIndex = 0;
                chosen = list.GetItemText(list.SelectedItem);
                // The import lists what it could not carry over, if anything.
                answer(null, warning => { });
            });
            module.Commands[ClientCommandNames.IMPORT_COMMAND].Execute();
            Application.DoEvents();

            Assert.That(tree().Nodes[0].Nodes.Count, Is.EqualTo(templates + 1));
            // The portfolio's file holds the chosen template twice now: the import has its name, data, models and strategies.
            using (var facade = new DataComponentFacade(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory, "*.ppf").Single(), "<sqlce-password>"))
            using (var processor = facade.CreateDataAccessProcessor())
            {
                string[] content(ITemplate t) => t.Datas.Select(d => d.ShortDescription + ":" + d.DataSource?.Tables.Cast<System.Data.DataTable>().Sum(table => table.Rows.Count))
                    .Concat(t.Models.Select(m => m.ShortDescription)).Concat(t.Strategies.Select(m => m.ShortDescription)).OrderBy(c => c).ToArray();
                var copies = processor.Load<ITemplate>().Where(t => t.ShortDescription == chosen).Select(content).ToList();
                Assert.That(copies.Count, Is.EqualTo(2));
                Assert.That(copies[0], Is.Not.Empty.And.EqualTo(copies[1]));
            }
        }

        [Test]
        public void FullEdition_WelcomeScreensRecentFileButtonOpensThatPortfolio()
        {
            var module = startWithDemo();
            licensed(module);
            var roads = Path.Combine(_folder, "Roads.ppf");
            File.Copy(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory, "*.ppf").Single(), roads);
            fileDialog(roads);
            module.Commands[ClientCommandNames.OPEN_PORTFOLIO].Execute();
            Application.DoEvents();

            // Closed, the portfolio is listed first on the welcome screen, whose button opens it again.
            module.EventTopics[ClientEventTopicNames.MPP_VIEW_ASK_CLOSE].Fire(this, new CloseMainViewEventArg(), module, PublicationScope.WorkItem);
            Application.DoEvents();
            var display = _app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace];
            var recent = all((Control)display.ActiveSmartPart).OfType<Button>().Single(b => b.Name == "button_RecentFile1");
            Assert.That(recent.Text.Trim(), Is.EqualTo("Roads.ppf"));
            recent.PerformClick();
            Application.DoEvents();

            Assert.That(display.ActiveSmartPart, Is.InstanceOf<MainView>());
            Assert.That(_app.Shell.Text, Does.EndWith("Roads.ppf"));
        }

        /// <summary>
        /// File > Download Sample Portfolio in the full edition writes the region's sample portfolio
        /// where the save dialog chooses, and no copy of it in the samples folder; the file opens with
        /// the sample's templates.
        /// </summary>
        [Test]
        public void FullEdition_DownloadSamplePortfolioWritesItWhereChosen_AndItOpensWithItsTemplates()
        {
            var module = start();
            licensed(module);
            var sample = Path.Combine(_folder, "Sample.ppf");

            fileDialog(sample);
            module.Commands[ClientCommandNames.DOWNLOAD_DEMOFILE_COMMAND].Execute();
            Application.DoEvents();
            Assert.That(File.Exists(sample), Is.True);
            Assert.That(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory), Is.Empty);

            fileDialog(sample);
            module.Commands[ClientCommandNames.OPEN_PORTFOLIO].Execute();
            Application.DoEvents();
            Assert.That(_app.Shell.Text, Does.EndWith("Sample.ppf"));
            // The region's sample: in the US the sewer scenario's one template, elsewhere the local government's five.
            Assert.That(tree().Nodes[0].Nodes.Count, Is.EqualTo(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag == "en-US" ? 1 : 5));
        }

        [Test]
        public void FullEdition_ImportPivotReportCopiesTheProfileIntoTheProfileFolder()
        {
            var module = startWithDemo();
            licensed(module);
            var profile = Path.Combine(_folder, "Mine.xml");
            File.WriteAllText(profile, "<profile/>");

            fileDialog(profile);
            module.Commands[ClientCommandNames.IMPORT_PIVOT_REPORT_COMMAND].Execute();
            Application.DoEvents();

            Assert.That(File.ReadAllText(Path.Combine(_folder, "Profiles", "PivotProfiles", "Mine.xml")), Is.EqualTo("<profile/>"));
        }

        [Test]
        public void FullEdition_IntegrationOffersTheLicencesProviders_AndStartsTheChosenOnesWizard()
        {
            var module = startWithDemo();
            licensed(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_PROJECTEXPORT_OID);
            string[] offered = null;
            var wizardShown = false;

            answer(IntegrationHelper.DEFAULT_TITLE, form =>
            {
                var options = all(form).OfType<ListView>().Single();
                offered = options.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                options.Items[1].Selected = true;
                answer(Lorleno.Client.MyPredictor.ProjectExport.ExportWizardHelper.DEFAULT_TITLE, wizard =>
                {
                    wizardShown = true;
                    answer(null, quit => { });
                    all(wizard).OfType<Lorleno.Client.MyPredictor.ProjectExport.ExportWizard>().Single().Cancel();
                });
            });
            module.Commands[ClientCommandNames.INTEGRATION_COMMAND].Execute();
            Application.DoEvents();

            Assert.That(offered, Is.EqualTo(new[] { MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL, MyPredictorLicenseConstants.RIGHT_INTEGRATION_PROJECTEXPORT }));
            Assert.That(wizardShown, Is.True);
        }

        /// <summary>
        /// Tool > DP Simulator on the selected portfolio lists the degradation profiles its first
        /// template holds in the file (every template holds the portfolio's profiles, here one the
        /// test renamed), and Run plots the spread of each condition of the profile chosen.
        /// </summary>
        [Test]
        public void FullEdition_DPSimulatorShowsTheFirstTemplatesProfiles_AndRunPlotsEachConditionsSpread()
        {
            var module = startWithDemo();
            licensed(module);
            string[] profiles;
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                var first = processor.Load<IPortfolio>().Single().Templates.First();
                first.DegradationProfiles.Last().ShortDescription = "Culvert decay";
                processor.Save();
                profiles = first.DegradationProfiles.Select(p => p.ShortDescription).ToArray();
            }
            var treePresenter = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            treePresenter.AskSelectNode(treePresenter.GetTreeNodeData(tree().Nodes[0]));
            string[] listed = null;
            int[] points = null;

            answer(DPSimulationHelper.DEFAULT_TITLE, form =>
            {
                listed = all(form).OfType<ComboBox>().Single(c => c.Name == "comboBoxEdit_Profile").Items.Cast<object>().Select(i => i.ToString()).ToArray();
                all(form).OfType<Button>().Single(b => b.Name == "simpleButton_Run").PerformClick();
                points = all(form).OfType<DevExpress.XtraCharts.ChartControl>().Single().Series.Cast<DevExpress.XtraCharts.Series>().Select(s => s.Points.Count).ToArray();
            }, "Close");
            module.Commands[ClientCommandNames.DP_SIMULATOR_COMMAND].Execute();
            Application.DoEvents();

            Assert.That(listed, Is.EqualTo(profiles).And.Contains("Culvert decay"));
            Assert.That(points, Has.Length.EqualTo(6).And.All.GreaterThan(0));
        }

        [Test]
        public void FullEdition_PreferenceKeepsTheGeneralPagesSimulationYears()
        {
            var module = start();
            licensed(module);
            var years = Configurations.Instance.DefaultSimulationYear;
            try
            {
                answer(null, form => all(form).OfType<NumericUpDown>().First().Value = years + 1);
                module.Commands[ClientCommandNames.PREFERENCE_COMMAND].Execute();
                Application.DoEvents();

                // The settings as the program loads them at its next start, from the user's file.
                Configurations.Instance.Reload();
                Assert.That(Configurations.Instance.DefaultSimulationYear, Is.EqualTo(years + 1));
            }
            finally
            {
                // The dialog saved the settings as they were, the update check off for the test.
                Configurations.Instance.DefaultSimulationYear = years;
                Configurations.Instance.IsCheckUpdate = _checkUpdate;
                Configurations.Instance.Save();
            }
        }

        [Test]
        public void ShellOpensMaximised()
        {
            start();
            Assert.That(_app.Shell.Width, Is.EqualTo(Screen.FromControl(_app.Shell).WorkingArea.Width));
        }

        /// <summary>
        /// File > Service Planning, in the trial too: with the demo open and a template's node
        /// selected, the File menu offers it, and it opens the report viewer.
        /// </summary>
        [Test]
        public void Trial_ServicePlanningIsOfferedWithTheDemoOpen_AndOpensTheReportViewer()
        {
            var module = startWithDemo();
            var treePresenter = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            treePresenter.AskViewNode(treePresenter.GetTreeNodeData(tree().Nodes[0].Nodes[0]));
            Application.DoEvents();
            var file = (ToolStripMenuItem)menuItem("&File", null);

            file.ShowDropDown();
            var planning = menuItem("&File", "Service Planning");
            Assert.That(planning.Enabled, Is.True);
            file.HideDropDown();
            planning.PerformClick();
            Application.DoEvents();

            var viewer = Application.OpenForms.Cast<Form>().SingleOrDefault(f => all(f).OfType<Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus.GroupReportViewer>().Any());
            Assert.That(viewer, Is.Not.Null);
            viewer.Close();
        }

        /// <summary>
        /// The demo's charts draw the points of their pages: the Life Cycle page's charts those of the
        /// first model's services, each at its remaining life (the uneven ages of the first service
        /// bend its line), the Transformed Data page's spider chart those of its data's service, and
        /// its distribution chart the network measure of each band or, once picked instead, the
        /// number of assets. The Transformed Data page shows its data's totals (in the page's number
        /// formats) and scaling method.
        /// </summary>
        [Test]
        public void Trial_TheDemosLifeCycleSpiderAndDistributionChartsDrawTheirPoints()
        {
            var module = startWithDemo();
            var display = page(module, models().Nodes[0], "Life Cycle");
            var lifeCycle = all(display).OfType<Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage.LifeCycleChartControl>().Single().GetChartControls();
            Assert.That(lifeCycle.Select(c => points(c).Length), Has.All.GreaterThan(0));
            Assert.That(bend(lifeCycle[0]), Is.GreaterThan(20));

            page(module, group(0, "Data").Nodes[0], "Transformed Data");
            var totals = new[] { "staticTextEdit_Num", "staticTextEdit_Area", "staticTextEdit_ScalingMethod" }.Select(n => all(display).Single(c => c.Name == n).Text).ToList();
            Assert.That(totals, Has.All.Not.Empty);
            Assert.That(totals.Take(2), Is.EqualTo(new[] { "30", "8,107.00" }));
            all(display).OfType<Button>().Single(b => b.Text == "Show Spider Chart").PerformClick();
            var spider = Application.OpenForms.Cast<Form>().SelectMany(f => all(f)).OfType<DevExpress.XtraCharts.ChartControl>().Single(c => c.Name == "chartControl_Spider");
            Assert.That(points(spider).Select(p => p.Values[0]), Has.Some.GreaterThan(0));

            all(display).OfType<Button>().Single(b => b.Text == "Show Bar Chart").PerformClick();
            var floating = Application.OpenForms.Cast<Form>().SelectMany(f => all(f)).ToList();
            var distribution = floating.OfType<DevExpress.XtraCharts.ChartControl>().Single(c => c.Name == "chartControl_Distribution");
            var choice = all(floating.OfType<DevExpress.XtraEditors.RadioGroup>().Single()).OfType<RadioButton>().ToList();
            Assert.That(choice.Select(b => b.Checked), Is.EqualTo(new[] { true, false }));
            choice[1].PerformClick();
            Assert.That(choice.Select(b => b.Checked), Is.EqualTo(new[] { false, true }));
            // The demo's 30 assets.
            Assert.That(points(distribution).Sum(p => p.Values[0]), Is.EqualTo(30));
        }

        /// <summary>The demo strategy's Budget page redraws its chart when a year's budget is edited in its grid.</summary>
        [Test]
        public void Trial_TheDemosBudgetChartFollowsAnEditedYear()
        {
            var module = startWithDemo();
            var budget = all(page(module, group(0, "Strategy").Nodes[0], "Budget")).OfType<Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.BudgetPage>().Single();
            var grid = all(budget).OfType<DevExpress.XtraGrid.GridControl>().Single();

            // Year 3's budget typed in as a user does.
            grid.CurrentCell = grid.Rows[2].Cells.Cast<DataGridViewCell>().Last(c => c.Visible);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "50000";
            grid.EndEdit();
            Application.DoEvents();
            var drawn = points(all(budget).OfType<DevExpress.XtraCharts.ChartControl>().Single()).Single(p => p.Argument == "3").Values[0];

            // The demo keeps no change: closing the portfolio says so.
            answer("Error", form => { }, "Close");
            module.EventTopics[ClientEventTopicNames.MPP_VIEW_ASK_CLOSE].Fire(this, new CloseMainViewEventArg(), module, PublicationScope.WorkItem);
            Assert.That(drawn, Is.EqualTo(50000));
        }

        /// <summary>
        /// The demo template's Degradation Profile page follows the profile picked in its list: its
        /// layout draws the picked profile's recommended minimum life.
        /// </summary>
        [Test]
        public void Trial_TheDemosDegradationProfilePageShowsThePickedProfilesMinimumLife()
        {
            var module = startWithDemo();
            var profiles = all(page(module, tree().Nodes[0].Nodes[0], "Degradation Profile")).OfType<DegradationProfilePage>().Single();
            var layout = all(profiles).OfType<DevExpress.XtraLayout.LayoutControl>().First(l => l.Items.Any(i => i.Name == "lblMinimumLife"));
            var minimumLife = layout.Items.Single(i => i.Name == "lblMinimumLife");
            var first = minimumLife.Text;
            string drawn = null;
            layout.Paint += (s, e) => drawn = minimumLife.Text;

            var grid = all(profiles).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Name == "DegradationProfileGridControl");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DegradationProfileRecord)r.DataBoundItem).Name == "Cysalix Life Cycle Profile H");
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();

            Assert.That(drawn, Is.EqualTo(((DegradationProfileRecord)row.DataBoundItem).GetMinimumLife()).And.Not.EqualTo(first));
            Assert.That(layout.Items.Where(i => i.Name == "simpleLabelItem2").Select(c => c.Location.X + TextRenderer.MeasureText(c.Text, c.AppearanceItemCaption.Font).Width).Single(), Is.LessThanOrEqualTo(minimumLife.Location.X), "the caption ends at or left of its value");
        }

        /// <summary>Shows the section of a node of the portfolio tree at the tab named; returns the main view that shows it.</summary>
        private Control page(WorkItem module, TreeListNode node, string tab)
        {
            var treePresenter = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            var display = (Control)_app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].ActiveSmartPart;
            treePresenter.AskViewNode(treePresenter.GetTreeNodeData(node));
            Application.DoEvents();
            var tabs = all(display).OfType<XtraTabControl>().First();
            tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == tab);
            Application.DoEvents();
            return display;
        }

        private static DevExpress.XtraCharts.SeriesPoint[] points(DevExpress.XtraCharts.ChartControl chart)
        {
            return chart.Series.Cast<DevExpress.XtraCharts.Series>().SelectMany(s => s.Points).ToArray();
        }

        /// <summary>
        /// How far, in pixels, the line a chart draws strays from the straight line between its ends,
        /// on the chart's image as its menu copies it (the line's pixels are the coloured ones).
        /// </summary>
        private static double bend(DevExpress.XtraCharts.ChartControl chart)
        {
            using (var stream = new MemoryStream())
            {
                chart.ExportToImage(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                using (var image = new System.Drawing.Bitmap(stream))
                {
                    var line = Enumerable.Range(0, image.Width)
                        .Select(x => new { x, y = Enumerable.Range(0, image.Height).Where(y => { var c = image.GetPixel(x, y); return Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)) > 40; }).ToList() })
                        .Where(c => c.y.Count > 0).Select(c => new { c.x, y = c.y.Average() }).ToList();
                    var (first, last) = (line.First(), line.Last());
                    return line.Max(c => Math.Abs(c.y - (first.y + (last.y - first.y) * (c.x - first.x) / (last.x - first.x))));
                }
            }
        }

        /// <summary>The full edition behind the licence: the test's own reader grants it, and the test sets the mode.</summary>
        private static void licensed(WorkItem module, params string[] integrationRights)
        {
            module.Services.Get<ProductModeLocatorService>().Init(ProductMode.Full);
            module.Services.Remove<ILicenseReader>();
            module.Services.Add<ILicenseReader>(new MyPredictor.Tests.Views.GroupReportViewerTests.PremiumLicence { IntegrationRights = integrationRights });
        }

        private WorkItem startWithDemo()
        {
            var module = start();
            module.Commands[ClientCommandNames.OPEN_DEMO_PORTFOLIO].Execute();
            Application.DoEvents();
            return module;
        }

        private WorkItem start()
        {
            _app.Shell.Show();
            Application.DoEvents();
            _module = _app.RootWorkItem.WorkItems.Select(w => w.Value).OfType<ControlledWorkItem<ModuleController>>().Single();
            return _module;
        }

        private DevExpress.XtraTreeList.TreeList tree()
        {
            return all(_app.Shell).OfType<CustomizedTreeList>().Single().TreeList;
        }

        /// <summary>The item of the shell's main menu named (the menu itself for no item).</summary>
        private ToolStripItem menuItem(string menu, string item)
        {
            var bar = all(_app.Shell).OfType<ToolStrip>().Single(s => s.Tag is Bar && ((Bar)s.Tag).BarName == "Main menu");
            var top = (ToolStripMenuItem)bar.Items.Cast<ToolStripItem>().Single(i => i.Text == menu);
            return item == null ? top : top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item);
        }

        private string portfolioName()
        {
            return tree().Nodes[0].GetValue(0).ToString();
        }

        /// <summary>The group node named ("Data", "Model" or "Strategy") of the demo's template at the index given.</summary>
        private TreeListNode group(int template, string name)
        {
            return tree().Nodes[0].Nodes[template].Nodes.Cast<TreeListNode>().Single(n => n.GetValue(0).ToString() == name);
        }

        /// <summary>The item of the chain as the open portfolio's file holds it.</summary>
        /// <summary>The record chain of a node of the portfolio tree, as the tree's commands hand it on.</summary>
        private static RootChainRecord chainOf(WorkItem module, TreeListNode node)
        {
            var tree = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            return module.Services.Get<INavTreeService>().GetNodePathChain(tree.GetTreeNodeData(node).Id);
        }

        private static T stored<T>(RootChainRecord chain) where T : class
        {
            var processor = MainContainer.Instance.Services.Get<Lorleno.Client.MyPredictor.Data.Manager.IDataComponentFacade>().CreateDataAccessProcessor();
            return processor.Load<T>(string.Format("Oid = '{0}'", chain.RecordInfo.Id)).First();
        }

        /// <summary>The group node "Model" of the demo's first template.</summary>
        private TreeListNode models()
        {
            return tree().Nodes[0].Nodes[0].Nodes.Cast<TreeListNode>().Single(n => n.GetValue(0).ToString() == "Model");
        }

        /// <summary>
        /// Answers the next dialog (the next with the title given, if one is; else the one opened
        /// last): fills it in, then, if it is still open, clicks the button named, else OK or Yes.
        /// </summary>
        private static void answer(string title, Action<Form> fill, string button = null)
        {
            var timer = new Timer { Interval = 50 };
            _answers.Add(timer);
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<XtraDialogForm>().LastOrDefault(f => f.Visible && (title == null || f.Text == title));
                if (form == null) return;
                timer.Dispose();
                fill(form);
                if (form.Visible) all(form).OfType<Button>().First(b => button != null ? b.Text == button : b.Text == "OK" || b.Text == "Yes").PerformClick();
            };
            timer.Start();
        }

        private static void named(string name)
        {
            answer(null, form => all(form).OfType<TextBox>().First().Text = name);
        }

        private class TestShellApplication : SmartClientApplication<WorkItem, ShellForm>
        {
            protected override void AddServices()
            {
                base.AddServices();
                RootWorkItem.Services.Remove<IModuleEnumerator>();
                RootWorkItem.Services.Add<IModuleEnumerator>(new Modules());
            }

            protected override void Start()
            {
            }
        }

        private class Modules : IModuleEnumerator
        {
            public IModuleInfo[] EnumerateModules()
            {
                return new IModuleInfo[]
                {
                    new ModuleInfo(typeof(Lorleno.Infrastructure.Layout.Module).Assembly.Location),
                    new ModuleInfo(typeof(Module).Assembly.Location)
                };
            }
        }
    }
}
