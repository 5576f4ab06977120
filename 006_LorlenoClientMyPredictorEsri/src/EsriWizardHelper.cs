/*
 * Hosts an ExportWizard inside a fixed-size dialog form and links the two. The wizard's cancel and
 * finish events force the form to close, and the dialog's button command asks the wizard to
 * cancel, using the wizard's answer as its own result.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Esri
{
    public class EsriWizardHelper : BaseDialogHelper<ExportWizard>
    {
        public EsriWizardHelper(ExportWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;

            _control = wizard;

            var cmd = new DummyButtonCommand();
            cmd.OnButtonClicked += cmd_OnButtonClicked;
            // DEFAULT_TITLE is an instance field initializer, so it already has its value when the
            // constructor body runs here.
            _form = new XtraDialogForm(DEFAULT_TITLE, null, cmd)
            {
                Size = new System.Drawing.Size(800, 600)
            };

            // Runs last, once both _control and _form are assigned.
            setup();
        }

        /// <summary>
        /// The button's result is whatever the wizard's Cancel returns.
        /// </summary>
        private bool cmd_OnButtonClicked()
        {
            return _control.Cancel();
        }

        private void OnCancel()
        {
            _form.ForceToClose();
        }

        private void OnFinish()
        {
            _form.ForceToClose();
        }

        public string DEFAULT_TITLE = $"Esri ArcGIS Online & ArcGIS Enterprise Integration Wizard";
    }
}
