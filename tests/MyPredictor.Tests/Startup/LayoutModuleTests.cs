/*
 * Builds the real shell for each test with TestShellApplication, which swaps in an enumerator that
 * lists only the Layout module and has an empty Start. Tests then either inspect the root
 * WorkItem's workspaces and extension sites, or add a child WorkItem controlled by FakeController,
 * show the shell and pump messages so START_UP reaches it. FakeController binds Exit and About to
 * Help menu buttons and turns the root toolbar off, and the tests check the menu, the toolbars and
 * the shell state that follow. The Exit and About commands are also run straight from the root
 * WorkItem.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Lorleno.Infrastructure.Interface;
using Lorleno.Infrastructure.Layout;
using Lorleno.Infrastructure.Library;
using Lorleno.Infrastructure.Shell;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using CommandNames = Lorleno.Infrastructure.Interface.Constants.CommandNames;
using EventTopicNames = Lorleno.Infrastructure.Interface.Constants.EventTopicNames;
using UIExtensionSiteNames = Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace MyPredictor.Tests.Startup
{
    /// <summary>
    /// The shell as the program builds it (SmartClientApplication with ShellForm) loading the Layout module,
    /// without the message loop; a module controller in a child WorkItem plays the part of the MyPredictor module.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class LayoutModuleTests
    {
        private TestShellApplication _app;

        [SetUp]
        public void SetUp()
        {
            // A new application per test, so the shell and WorkItems of one test never reach the
            // next.
            _app = new TestShellApplication();
            _app.Run();
        }

        [TearDown]
        public void TearDown()
        {
            // The Exit tests close the shell, which can already have disposed it.
            if (!_app.Shell.IsDisposed) _app.Shell.Dispose();
        }

        [Test]
        public void Load_ShowsLayoutViewInShellAndRegistersItsWorkspacesAndSites()
        {
            WorkItem root = _app.RootWorkItem;
            // The layout workspace shows exactly one smart part, the layout view.
            Assert.That(root.Workspaces[WorkspaceNames.LayoutWorkspace].SmartParts.Single(), Is.InstanceOf<ShellLayoutView>());
            Assert.That(root.Workspaces[WorkspaceNames.MainDisplayWorkspace], Is.Not.Null);
            Assert.That(root.Workspaces[WorkspaceNames.ModalWindows], Is.Not.Null);
            // The presenter was injected with the root WorkItem before the view set it, so its sites exist.
            foreach (string site in new[] { UIExtensionSiteNames.MAIN_MENU, UIExtensionSiteNames.MainStatus, UIExtensionSiteNames.MAIN_TOOLBAR, UIExtensionSiteNames.MAIN_NAVBAR })
            {
                Assert.That(root.UIExtensionSites.Contains(site), site);
            }
        }

        [Test]
        public void ShowingShell_FiresStartUpToChildWorkItem_AndChildTurnsRootToolbarOff()
        {
            // Added before the shell is shown, so the controller is in place when START_UP fires.
            FakeController controller = _app.RootWorkItem.WorkItems.AddNew<ControlledWorkItem<FakeController>>().Controller;

            _app.Shell.Show();
            // Lets the shell's showing and the events it raises be processed before the checks.
            Application.DoEvents();

            Assert.That(controller.StartUps, Is.EqualTo(1));
            // The DevExpress bar behind the "Tools" strip is hidden by the TOOLBAR_STATE false the
            // controller fired.
            Assert.That(((Bar)Strip("Tools").Tag).Visible, Is.False);
            // The status bar's first item starts as "Ready".
            Assert.That(Strip("Status bar").Items[0].Text, Is.EqualTo("Ready"));
        }

        [Test]
        public void MenuItemsAddedByChild_AppearInRootMenuBar()
        {
            FakeController controller = _app.RootWorkItem.WorkItems.AddNew<ControlledWorkItem<FakeController>>().Controller;
            _app.Shell.Show();
            Application.DoEvents();

            // The main menu holds a single item, the Help menu the controller added to the
            // MAIN_MENU site.
            ToolStripMenuItem help = (ToolStripMenuItem)Strip("Main menu").Items.Cast<ToolStripItem>().Single();
            Assert.That(help.Text, Is.EqualTo("&Help"));
            // Items appear in the order the controller added them.
            Assert.That(help.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text), Is.EqualTo(new[] { "Exit", "About" }));
            // A set Manager shows the Help menu was attached to the bar manager through the site.
            Assert.That(controller.HelpMenu.Manager, Is.Not.Null);
        }

        [Test]
        public void ExitButtonBoundInChildWorkItem_ClosesShell()
        {
            FakeController controller = _app.RootWorkItem.WorkItems.AddNew<ControlledWorkItem<FakeController>>().Controller;
            _app.Shell.Show();
            Application.DoEvents();

            // PerformClick raises ItemClick, the event the EXIT command's invoker was bound to.
            controller.ExitButton.PerformClick();

            Assert.That(_app.Shell.Visible, Is.False);
        }

        [Test]
        public void ExitCommand_ThroughRootCommands_ClosesShell()
        {
            _app.Shell.Show();
            Application.DoEvents();

            // No child WorkItem is added; the command comes from the root's own collection.
            _app.RootWorkItem.Commands[CommandNames.EXIT].Execute();

            Assert.That(_app.Shell.Visible, Is.False);
        }

        [Test]
        public void AboutCommand_ThroughRootCommands_OpensAboutBoxThatEscCloses()
        {
            _app.Shell.Show();
            Application.DoEvents();
            AboutForm shown = null;
            // Execute is expected to return only after the About box has closed, so the check runs
            // on a timer that ticks while the box is open: every 100 ms it looks for the box and,
            // once found, stops itself and sends the box an Escape key press.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.OfType<AboutForm>().FirstOrDefault();
                if (shown == null) return;
                timer.Stop();
                // OnKeyPress is protected, so it is reached through reflection; 27 is the Escape
                // character.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(shown, new object[] { new KeyPressEventArgs((char)27) });
            };
            timer.Start();

            _app.RootWorkItem.Commands[CommandNames.ABOUTBOX].Execute();

            timer.Dispose();
            Assert.That(shown, Is.Not.Null);
            // Escape closed and disposed the box while the shell stayed visible.
            Assert.That(shown.IsDisposed, Is.True);
            Assert.That(_app.Shell.Visible, Is.True);
            // The shell, the program's entry whose version About shows, has the program's version
            // (the one 025's Version.cs gives).
            Assert.That(typeof(ShellForm).Assembly.GetName().Version.ToString(3),
                Is.EqualTo(typeof(Lorleno.Client.BusinessEntity.Mark).Assembly.GetName().Version.ToString(3)));
        }

        private ToolStrip Strip(string barName)
        {
            // Finds, among the shell's controls, the one ToolStrip whose Tag is the DevExpress Bar
            // with that name; Single fails if there are none or several.
            return all(_app.Shell).OfType<ToolStrip>().Single(s => s.Tag is Bar && ((Bar)s.Tag).BarName == barName);
        }

        private class TestShellApplication : SmartClientApplication<WorkItem, ShellForm>
        {
            protected override void AddServices()
            {
                base.AddServices();
                // The default enumerator is removed before the replacement is added, so the Layout
                // module is the only one loaded.
                RootWorkItem.Services.Remove<IModuleEnumerator>();
                RootWorkItem.Services.Add<IModuleEnumerator>(new LayoutModuleEnumerator());
            }

            /// <summary>
            /// Nothing is started here; the tests drive the shell themselves by showing it and
            /// pumping messages.
            /// </summary>
            protected override void Start()
            {
            }
        }

        private class LayoutModuleEnumerator : IModuleEnumerator
        {
            public IModuleInfo[] EnumerateModules()
            {
                // One module, named by the file location of the assembly that holds the Layout
                // Module class.
                return new IModuleInfo[] { new ModuleInfo(typeof(Lorleno.Infrastructure.Layout.Module).Assembly.Location) };
            }
        }

        /// <summary>Binds Exit and About to buttons of a Help menu and answers START_UP as a module controller does.</summary>
        public class FakeController : WorkItemController
        {
            /// <summary>
            /// Counts START_UP deliveries; the tests expect exactly one.
            /// </summary>
            public int StartUps;
            /// <summary>
            /// Set when START_UP is handled, null before that.
            /// </summary>
            public BarSubItem HelpMenu;
            public BarButtonItem ExitButton = new BarButtonItem { Caption = "Exit" };
            public BarButtonItem AboutButton = new BarButtonItem { Caption = "About" };

            [EventSubscription(EventTopicNames.START_UP)]
            public void StartUpHandler(object sender, EventArgs e)
            {
                StartUps++;
                // Each command gets the button's ItemClick as an invoker, so clicking the button
                // executes the command.
                WorkItem.Commands[CommandNames.EXIT].AddInvoker(ExitButton, "ItemClick");
                WorkItem.Commands[CommandNames.ABOUTBOX].AddInvoker(AboutButton, "ItemClick");
                HelpMenu = new BarSubItem { Caption = "&Help" };
                // The menu goes into the root's MAIN_MENU site, not the child's, which is why it
                // shows in the shell's menu bar.
                WorkItem.RootWorkItem.UIExtensionSites[UIExtensionSiteNames.MAIN_MENU].Add(HelpMenu);
                HelpMenu.AddItem(ExitButton);
                HelpMenu.AddItem(AboutButton);
                // Fired into the root WorkItem with WorkItem scope, so subscribers there receive
                // false and the root toolbar is switched off.
                WorkItem.EventTopics[EventTopicNames.TOOLBAR_STATE].Fire(this, new EventArgs<bool>(false), WorkItem.RootWorkItem, PublicationScope.WorkItem);
            }
        }
    }
}
