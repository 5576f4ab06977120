using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.MyPredictor;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Views.MainView;
using Lorleno.Client.MyPredictor.Views.ModelSection;
using Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList;
using Lorleno.Client.MyPredictor.Views.WelcomeScreenView;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Infrastructure.Interface;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Lorleno.Infrastructure.Library;
using Lorleno.Infrastructure.Shell;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using NUnit.Framework;
using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace MyPredictor.Tests.Startup
{
    /// <summary>
    /// The program's start: the shell loads the layout and the MyPredictor module, as its profile
    /// catalog lists them, and shows itself. No licence verifies here, so the module runs as the
    /// trial. The automatic update check is off (a user setting), as there is no update server.
    /// </summary>
    [TestFixture]
    public class MyPredictorModuleTests
    {
        private TestShellApplication _app;
        private string _folder;
        private bool _checkUpdate;

        [SetUp]
        public void SetUp()
        {
            _folder = Path.Combine(Path.GetTempPath(), "module-tests-" + Guid.NewGuid().ToString("N"));
            DemoFileConstants.PredictorSamplesDirectory = Path.Combine(_folder, "Samples");
            Lorleno.Common.CustomProfiles.ProfileConstants.PredictorPivotProfileDirectory = Path.Combine(_folder, "Profiles", "PivotProfiles");
            Lorleno.Common.Component.Profile.ProfileConstants.PredictorDirectory = _folder;
            _checkUpdate = Configurations.Instance.IsCheckUpdate;
            Configurations.Instance.IsCheckUpdate = false;
            // The shell's Main registers the command line; no portfolio is named on it here.
            MainContainer.Instance.Services.Add<IApplicationArgumentCache>(new ApplicationArgumentCache { Args = new string[0] }, true);
            // The module registers the Esri provider once, as the program starts once a process.
            if (MainContainer.Instance.Services.IsContain<IArcgisProviderService>())
                MainContainer.Instance.Services.Remove<IArcgisProviderService>();
            _app = new TestShellApplication();
            _app.Run();
        }

        [TearDown]
        public void TearDown()
        {
            Configurations.Instance.IsCheckUpdate = _checkUpdate;
            // The MCDM navigation registers its tree once, for the one start of the program.
            MainContainer.Instance.Services.Remove<Lorleno.Client.MyPredictor.Component.NavTreeList.INavTreeListService>();
            if (!_app.Shell.IsDisposed) _app.Shell.Dispose();
            if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
        }

        [Test]
        public void Start_InTheTrial_ShowsMenusNavigationAndWelcome_WhoseDemoOpensAModelNodeInTheMainView()
        {
            _app.Shell.Show();
            Application.DoEvents();

            var module = _app.RootWorkItem.WorkItems.Select(w => w.Value).OfType<ControlledWorkItem<ModuleController>>().Single();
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
            var treeList = all(_app.Shell).OfType<CustomizedTreeList>().Single().TreeList;
            var modelNode = treeList.Nodes[0].Nodes[0].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => n.GetValue(0).ToString() == "Model").Nodes[0];
            tree.AskViewNode(tree.GetTreeNodeData(modelNode));
            Application.DoEvents();

            var section = all((Control)display.ActiveSmartPart).OfType<ModelSection>().Single();
            Assert.That(section.Controls.OfType<XtraTabControl>().Single().TabPages.Cast<XtraTabPage>().Select(p => p.Text),
                Is.EqualTo(new[] { "Model Setup", "Life Cycle", "Treatment Criteria", "Treatment Effect" }));
        }

        private static System.Collections.Generic.IEnumerable<Control> all(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in all(c)) yield return d;
            }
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
