/*
 * Shows a DataWizard inside an XtraDialogForm and records whether it ended by Finish or by Cancel.
 * The dialog's button calls the wizard's Cancel. Both wizard events set IsFinished and then close
 * the form, so the caller can read the outcome afterwards.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataWizard
{
    using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
    using Lorleno.Common.Component.DialogHelper;
    using System.Drawing;
    using System.Windows.Forms;

    public class ImportDataHelper : BaseDialogHelper<DataWizard>
    {
        public const string DEFAULT_TITLE = "Import Data Wizard";
        public bool IsFinished { get; set; }

        public ImportDataHelper(DataWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;

            IsFinished = false;

            this._control = wizard;
            DummyButtonCommand dummy = new DummyButtonCommand();
            dummy.OnButtonClicked += cmd_OnButtonClicked;
            this._form = new XtraDialogForm(DEFAULT_TITLE, null, dummy);
            this._form.Size = new Size(800, 600);
            this._form.WindowState = FormWindowState.Maximized;
            // Runs last, after _control and _form are assigned.
            this.setup();
        }

        /// <summary>
        /// Returns whatever the wizard's Cancel returns, so the wizard decides the result.
        /// </summary>
        private bool cmd_OnButtonClicked()
        {
            return this._control.Cancel();
        }

        private void OnCancel()
        {
            this.IsFinished = false;
            this._form.ForceToClose();
        }

        private void OnFinish()
        {
            this.IsFinished = true;
            this._form.ForceToClose();
        }
    }
}
