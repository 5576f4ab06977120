/*
 * Wraps the treatment criteria import wizard in an 800x650 dialog and records whether the user
 * finished it or cancelled it. The wizard's finish and cancel events set IsFinished and force the
 * form closed. The dialog's own button is routed back to the wizard's Cancel.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class ImportTreatmentCriteriaHelper : BaseDialogHelper<TreatmentCriteriaImportWizard>
    {
        public const string DEFAULT_TITLE = "Import Treatment Criteria Wizard";
        public bool IsFinished { get; set; }

        public ImportTreatmentCriteriaHelper(TreatmentCriteriaImportWizard wizard)
        {

            // Both event handlers must be attached before the form exists, because either one
            // closes _form when the wizard raises it.
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;
            IsFinished = false;
            _control = wizard;

            // The dialog's button click is forwarded to the wizard's Cancel, and its boolean
            // result is returned to the command.
            DummyButtonCommand cmd = new DummyButtonCommand();
            cmd.OnButtonClicked += cmd_OnButtonClicked;

            _form = new XtraDialogForm(DEFAULT_TITLE, null, cmd)
            {
                Size = new Size(800, 650),
                WindowState = FormWindowState.Normal
            };
            // setup runs last, after _control and _form are both assigned.
            setup();
        }

        private bool cmd_OnButtonClicked()
        {
            return _control.Cancel();
        }

        private void OnCancel()
        {
            IsFinished = false;
            _form.ForceToClose();
        }

        private void OnFinish()
        {
            IsFinished = true;
            _form.ForceToClose();
        }
    }
}
