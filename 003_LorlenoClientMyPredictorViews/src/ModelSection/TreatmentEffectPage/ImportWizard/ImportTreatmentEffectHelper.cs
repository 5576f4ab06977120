/*
 * Hosts the treatment effect import wizard in a dialog form and records whether the user finished
 * it. The constructor subscribes to the wizard's cancel and finish events. It builds the dialog
 * with a button command whose clicks are routed to the wizard's Cancel, then calls the base setup.
 * Callers read IsFinished once the dialog has closed.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard
{
    public class ImportTreatmentEffectHelper : BaseDialogHelper<TreatmentEffectImportWizard>
    {
        public const string DEFAULT_TITLE = "Import Treatment Effect Wizard";

        public bool IsFinished { get; set; }

        public ImportTreatmentEffectHelper(TreatmentEffectImportWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;

            IsFinished = false;
            _control = wizard;
            DummyButtonCommand cmd = new DummyButtonCommand();
            cmd.OnButtonClicked += cmd_OnButtonClicked;
            _form = new XtraDialogForm(DEFAULT_TITLE, null, cmd);
            _form.Size = new Size(875, 650);
            _form.WindowState = FormWindowState.Normal;
            setup();
        }

        /// <summary>
        /// Passes the dialog's button click on to the wizard's Cancel and returns its result
        /// unchanged.
        /// </summary>
        private bool cmd_OnButtonClicked()
        {
            return _control.Cancel();
        }

        private void OnCancel()
        {
            IsFinished = false;
            _form.ForceToClose();
        }

        /// <summary>
        /// This is the only place IsFinished becomes true. Both handlers force the form closed.
        /// </summary>
        private void OnFinish()
        {
            IsFinished = true;
            _form.ForceToClose();
        }
    }
}
