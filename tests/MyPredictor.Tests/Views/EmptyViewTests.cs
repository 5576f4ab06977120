/*
 * Starts a shell application on an STA thread with the Layout module as its only module, then
 * builds views in a child WorkItem and checks what their events and buttons set off. Listener sits
 * in the same child WorkItem. It counts the finished event and records each command it handles in
 * the order they run, and the assertions compare that list. Two further tests lay out the update
 * control and the main view and compare the sizes and positions of their labels and buttons.
 * TearDown disposes the shell form unless it is already disposed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Views.EmptyView;
using Lorleno.Client.MyPredictor.Views.NavGroup;
using Lorleno.Infrastructure.Library;
using Lorleno.Infrastructure.Shell;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using NUnit.Framework;
using CommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;
using EventTopicNames = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The shell as the program builds it with the Layout module; a child WorkItem holds the MyPredictor
    /// views as ModuleController adds them.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class EmptyViewTests
    {
        private TestShellApplication _app;
        private WorkItem _module;
        private Listener _listener;

        [SetUp]
        public void SetUp()
        {
            _app = new TestShellApplication();
            // Run builds the shell and loads the enumerated modules; with Start overridden empty,
            // the call returns and the test goes on.
            _app.Run();
            // A child of the root WorkItem holds the views, while the shell's workspaces are
            // reached through the root.
            _module = _app.RootWorkItem.WorkItems.AddNew<WorkItem>();
            _listener = _module.Items.AddNew<Listener>();
        }

        [TearDown]
        public void TearDown()
        {
            if (!_app.Shell.IsDisposed) _app.Shell.Dispose();
        }

        [Test]
        public void EmptyViewInit_ShowsEmptyViewAloneInMainDisplay_ThenReportsFinished()
        {
            EmptyView view = _module.SmartParts.AddNew<EmptyView>();
            // A placeholder is shown first, so the assertion below checks that EmptyView replaces
            // it rather than sitting beside it.
            _app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].Show(new UserControl());

            // Fired from the child WorkItem with WorkItem scope, the topic reaches the subscribers
            // registered in that WorkItem, where both the view and the listener sit.
            _module.EventTopics[EventTopicNames.EMPTY_VIEW_INIT].Fire(this, EventArgs.Empty, _module, PublicationScope.WorkItem);

            // Cast<object> lets the SmartParts collection be compared element by element; the only
            // part must be the view, so the placeholder is gone.
            Assert.That(_app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].SmartParts.Cast<object>(), Is.EqualTo(new object[] { view }));
            // The finished event must arrive exactly once; a repeat would make the count 2.
            Assert.That(_listener.EmptyViewFinished, Is.EqualTo(1));
        }

        [Test]
        public void EmptyViewButtons_RunLicenceAndContactCommands()
        {
            EmptyView view = _module.SmartParts.AddNew<EmptyView>();

            // Buttons are found by their visible caption, so renaming one breaks the lookup.
            Click(view, "Registration");
            Click(view, "Contact us");

            // The list follows the click order, and each click must run exactly one handler.
            Assert.That(_listener.Commands, Is.EqualTo(new[] { "licence", "contact" }));
        }

        [Test]
        public void ButtonGroups_RunPortfolioCommandsInFullAndDemoCommandsOtherwise()
        {
            // A fresh group is added for each click, so one click cannot affect another group's
            // button state.
            Click(_module.SmartParts.AddNew<ButtonGroup>(), "Create New Portfolio");
            Click(_module.SmartParts.AddNew<ButtonGroup>(), "Open Portfolio");
            Click(_module.SmartParts.AddNew<DemoButtonGroup>(), "Watch How-to Video");
            Click(_module.SmartParts.AddNew<DemoButtonGroup>(), "Contact Cysalix");

            Assert.That(_listener.Commands, Is.EqualTo(new[] { "add", "open", "video", "contact" }));
        }

        private static void Click(Control view, string text)
        {
            // Single throws unless exactly one direct child button has that text; PerformClick
            // raises Click as a user click would.
            view.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        public class Listener
        {
            public int EmptyViewFinished;
            /// <summary>
            /// Filled in the order the command handlers run.
            /// </summary>
            public System.Collections.Generic.List<string> Commands = new System.Collections.Generic.List<string>();

            [EventSubscription(EventTopicNames.EMPTY_VIEW_INIT_FINISHED)]
            public void OnEmptyViewFinished(object sender, EventArgs e) { EmptyViewFinished++; }

            /// <summary>
            /// CommandHandler binds each method to the named command in the listener's WorkItem, so
            /// the views' buttons end up here.
            /// </summary>
            [CommandHandler(CommandNames.LICENSE_COMMAND)]
            public void OnLicence(object sender, EventArgs e) { Commands.Add("licence"); }

            [CommandHandler(CommandNames.CONTACT_CYSALIX)]
            public void OnContact(object sender, EventArgs e) { Commands.Add("contact"); }

            [CommandHandler(CommandNames.ADD_PORTFOLIO)]
            public void OnAdd(object sender, EventArgs e) { Commands.Add("add"); }

            [CommandHandler(CommandNames.OPEN_PORTFOLIO)]
            public void OnOpen(object sender, EventArgs e) { Commands.Add("open"); }

            [CommandHandler(CommandNames.WATCH_DEMO_VIDEO)]
            public void OnVideo(object sender, EventArgs e) { Commands.Add("video"); }
        }

        private class TestShellApplication : SmartClientApplication<WorkItem, ShellForm>
        {
            protected override void AddServices()
            {
                base.AddServices();
                // The default module enumerator is swapped out so that only the Layout module's
                // assembly is loaded.
                RootWorkItem.Services.Remove<IModuleEnumerator>();
                RootWorkItem.Services.Add<IModuleEnumerator>(new LayoutModuleEnumerator());
            }

            /// <summary>
            /// Left empty so that Run neither shows the shell nor starts its message loop.
            /// </summary>
            protected override void Start()
            {
            }
        }

        private class LayoutModuleEnumerator : IModuleEnumerator
        {
            public IModuleInfo[] EnumerateModules()
            {
                // The module is located by the file of the assembly that holds its Module type.
                return new IModuleInfo[] { new ModuleInfo(typeof(Lorleno.Infrastructure.Layout.Module).Assembly.Location) };
            }
        }

        [Test]
        public void CheckForUpdatesShowsTheUpToDateLineAndTheInstalledVersionBesideItsCaption()
        {
            var control = new Lorleno.Client.MyPredictor.Views.Update.UpdateControl();
            control.LoadData(new Lorleno.Client.MyPredictor.Views.Update.UpdateModel { IsUpToDate = true, CommentLink = "http://127.0.0.1/", ProductLink = "", VersionName = "5.0.0" });
            // Fixed 400 by 120 bounds and an explicit PerformLayout give the labels positions to
            // compare without showing the control.
            control.Bounds = new System.Drawing.Rectangle(0, 0, 400, 120);
            control.PerformLayout();
            // Labels are gathered with McdmTests.all and picked by Name; Single throws unless
            // exactly one label has that name.
            var labels = McdmTests.all(control).OfType<Label>().ToList();
            var status = labels.Single(l => l.Name == "labelControl1");
            var version = labels.Single(l => l.Name == "labelControl_Current");

            Assert.That(status.Text, Is.EqualTo("The application is up to date."));
            // Each as high as its text, the version below the line and right of its 86 px caption.
            Assert.That(new[] { status.Height - status.PreferredSize.Height, version.Height - version.PreferredSize.Height, version.Top - status.Bottom, version.Left - 86 },
                Is.All.GreaterThanOrEqualTo(0));
        }

        [Test]
        public void MainViewBarShowsSaveAndRevertBesideTheSectionsName()
        {
            // The main view bar's Save and Revert buttons, section and record labels and picture
            // box are passed by name to TemplatePagesTests.assertPanesApart.
            TemplatePagesTests.assertPanesApart(new Lorleno.Client.MyPredictor.Views.MainView.MainView(), "simpleButton_Save", "simpleButton_Revert",
                "labelControl_Section", "labelControl_Record", "pictureBox1");
        }
    }
}
