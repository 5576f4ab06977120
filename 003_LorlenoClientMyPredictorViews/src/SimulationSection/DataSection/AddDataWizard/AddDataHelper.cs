/*
 * Runs the add-data wizard inside a fixed-size 800 by 600 dialog and records how it ended. The
 * wizard's finish event sets IsFinished to true and its cancel event sets it to false, and both
 * force the dialog to close. The dialog's own button asks the wizard to cancel.
 */
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard
{
    public class AddDataHelper : BaseDialogHelper<AddDataWizard>
    {
        public const string DEFAULT_TITLE = "Create Data Wizard";

        /// <summary>
        /// Stays false unless the wizard raised OnFinish, so callers read it after the dialog
        /// closes to tell a finish from a cancel.
        /// </summary>
        public bool IsFinished { get; set; }

        public AddDataHelper(AddDataWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;
            IsFinished = false;
            _control = wizard;
            DummyButtonCommand dummyCmd0 = new DummyButtonCommand();
            dummyCmd0.OnButtonClicked += cmd_OnButtonClicked;
            _form = new XtraDialogForm(DEFAULT_TITLE,null,dummyCmd0);
            ((System.Windows.Forms.Form)_form).Size = new System.Drawing.Size(800, 600);
            setup();
        }

        /// <summary>
        /// Returns whatever the wizard's Cancel reports, so the dialog's button defers to the
        /// wizard.
        /// </summary>
        private bool cmd_OnButtonClicked()
        {
            return  _control.Cancel();
        }

        #region event handlers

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

        #endregion

    }

}
