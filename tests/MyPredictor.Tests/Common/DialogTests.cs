/*
 * Shows real dialogs and answers them from a WinForms timer, because each Show call blocks until
 * its dialog closes. whenShown polls every 50 ms for the first visible XtraDialogForm, then stops
 * itself and runs the action on that form. click finds a button by its exact text anywhere in the
 * form's control tree, using allControls. The tests cover a message box's return value (including
 * closing it without a button), GlobalMessageBox listing an exception's message and showing
 * nothing for a CancelException, and the selection dialog reporting its pick only after OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Services;
using Lorleno.Infrastructure.Shell;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.UIControls.SelectionForm;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    /// <summary>Dialogs answered the way a user would, by their buttons (needs a display: xvfb-run).</summary>
    [TestFixture]
    public class DialogTests
    {
        /// <summary>Runs the action on the open dialog once it shows.</summary>
        private static Timer whenShown(Action<XtraDialogForm> action)
        {
            // This Timer ticks on the UI thread through the modal dialog's message loop, so the
            // action can touch the form directly.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<XtraDialogForm>().FirstOrDefault(f => f.Visible);
                // Before Show runs, no dialog is visible, so the timer keeps polling.
                if (form == null) return;
                // The timer is stopped and disposed before the action, so the action runs once
                // even if it pumps messages itself.
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
            return timer;
        }

        private static void click(Control root, string text)
        {
            // First throws if no button has exactly this text, which fails the test.
            allControls(root).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        [Test]
        public void AQuestionReturnsTheButtonTheUserPressed()
        {
            var box = new XtraMessageBoxHelper("Open File Confirmation", MessageBoxButtonTypes.YesNoCancel);
            box.LoadData("Open the file?");
            box.CustomiseButton(MessageBoxButtonTypes.Yes, "Upgrade And Backup");
            // The custom label replaces Yes's text, and clicking it must still return Yes.
            whenShown(form => click(form, "Upgrade And Backup"));

            box.Show();

            Assert.AreEqual(MessageBoxButtonTypes.Yes, box.GetReturnType());
        }

        [Test]
        public void ClosingAYesNoQuestionAnswersNo()
        {
            var box = new XtraMessageBoxHelper("Prepare to change licence file", MessageBoxButtonTypes.HasNoButton);
            box.LoadData("This application will restart. Would you like to continue?");
            whenShown(form => form.Close());

            box.Show();

            // Closing the dialog with no button chosen is expected to answer ReturnNo.
            Assert.AreEqual(MessageBoxButtonTypes.ReturnNo, box.GetReturnType());
        }

        [Test]
        public void AnErrorIsShownWithItsReasonsAndACancelShowsNothing()
        {
            ExceptionConvertorHelper.Setup();
            MainContainer.Instance.Services.Add<IMessageBoxTool>(new MessageBoxTool(), true);
            string[] shown = null;
            whenShown(form =>
            {
                // The tree's node texts are read before the dialog closes. Only the exception's
                // message is expected there.
                shown = allControls(form).OfType<TreeView>().SelectMany(v => v.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToArray();
                click(form, "Close");
            });

            GlobalMessageBox.Show("Could not open the portfolio.", new CException("The file is locked by another user."));

            Assert.AreEqual(new[] { "The file is locked by another user." }, shown);

            var opened = false;
            // Disposing at the end of the block stops the timer, so it can't fire into a later
            // test when no dialog appeared.
            using (whenShown(form => { opened = true; form.Close(); }))
            {
                GlobalMessageBox.Show("Cancelled.", new CancelException());
                // Pending messages are run once, so the timer can tick while it still exists.
                Application.DoEvents();
            }
            Assert.IsFalse(opened);
        }

        internal static System.Collections.Generic.IEnumerable<Control> allControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in allControls(c)) yield return d;
            }
        }

        [Test]
        public void TheSelectionDialogGivesThePickedOptionOnlyWhenConfirmed()
        {
            var view = new SelectionFormView();
            var helper = new SelectionFormHelper("Integration", view);
            view.AddOption(new Bitmap(16, 16), "TechnologyOne");
            view.AddOption(new Bitmap(16, 16), "Esri ArcGIS");
            // The second option is selected before OK is clicked, so the helper must report IsOk
            // and index 1.
            whenShown(form => { view.SelectedIndex = 1; click(form, "OK"); });

            helper.Show();

            Assert.IsTrue(helper.IsOk());
            Assert.AreEqual(1, helper.SelectedIndex);

            // A second helper with a new empty view is cancelled, and it must not report OK.
            var cancelled = new SelectionFormHelper("Integration", new SelectionFormView());
            whenShown(form => click(form, "Cancel"));
            cancelled.Show();
            Assert.IsFalse(cancelled.IsOk());
        }
    }
}
