/*
 * Shows a treatment unit cost variation wizard in a maximized dialog and records whether the user
 * finished it. The constructor wires the wizard's cancel and finish events to close the dialog,
 * setting IsFinished to true only on finish, while the dialog's own button command asks the wizard
 * to cancel.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    public class ImportTreatmentUnitCostVariationHelper : BaseDialogHelper<TreatmentUnitCostVariationWizard>
    {
        public const string DEFAULT_TITLE = "Import Treatment Unit Cost Variation Wizard";
        /// <summary>
        /// Stays false until the wizard raises OnFinish; a cancel sets it back to false.
        /// </summary>
        public bool IsFinished { get; set; }

        public ImportTreatmentUnitCostVariationHelper(TreatmentUnitCostVariationWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;
            IsFinished = false;

            _control = wizard;
            var cmd = new DummyButtonCommand();
            cmd.OnButtonClicked += cmd_OnButtonClicked;
           
            _form = new XtraDialogForm(DEFAULT_TITLE, null, cmd);
            _form.Size = new Size(800, 600);
            _form.WindowState = FormWindowState.Maximized;
            setup();
        }

        bool cmd_OnButtonClicked()
        {
            // The dialog button's result is whatever the wizard's Cancel returns.
            return _control.Cancel();
        }

        void OnCancel()
        {
            IsFinished = false;
            _form.ForceToClose();
        }

        void OnFinish()
        {
            IsFinished = true;
            _form.ForceToClose();
        }
    }
}
