/*
 * Hosts the add-data wizard in an 800×600 dialog form and records how it ended. The wizard's
 * Finish event sets IsFinished to true and its Cancel event sets it to false, and both force the
 * form closed.
 */
using System.Drawing;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard
{
    public class AddDataHelper : BaseDialogHelper<AddDataWizard>
    {
        public const string DEFAULT_TITLE = "Create Data Wizard";

        public bool IsFinished { get; set; }
        public AddDataHelper(AddDataWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;
            IsFinished = false;
            _control = wizard;
            var cmd = new DummyButtonCommand();
            cmd.OnButtonClicked += cmd_OnButtonClicked;
            _form = new XtraDialogForm(DEFAULT_TITLE, null, cmd);
            _form.Size = new Size(800, 600);

            setup();
        }

        /// <summary>
        /// The form's button command defers to the wizard's own Cancel and passes its boolean
        /// result back.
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

        private void OnFinish()
        {
            IsFinished = true;
            _form.ForceToClose();
        }
    }
}       
