/*
 * Hosts the export wizard in an 800x600 dialog. The wizard's cancel and finish events both force
 * the form closed, and the dialog's button command calls the wizard's Cancel.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// Hosts the project export wizard in a dialog that cancel and finish close.
    /// </summary>
    public class ExportWizardHelper : BaseDialogHelper<ExportWizard>
    {
        public const string DEFAULT_TITLE = "Unknown Third-Party Vendor (MCDM) Integration Wizard";

        public ExportWizardHelper(ExportWizard wizard)
        {
            // Cancel and finish share one handler, so either way out closes the form.
            wizard.OnCancel += OnClose;
            wizard.OnFinish += OnClose;
            _control = wizard;

            var cmd = new DummyButtonCommand();
            // The lambda reads _control when clicked, by which time it holds this wizard.
            cmd.OnButtonClicked += () => _control.Cancel();
            _form = new XtraDialogForm(DEFAULT_TITLE, null, cmd)
            {
                Size = new System.Drawing.Size(800, 600)
            };
            setup();
        }

        private void OnClose()
        {
            _form.ForceToClose();
        }
    }
}
