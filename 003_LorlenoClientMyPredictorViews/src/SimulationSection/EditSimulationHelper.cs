/*
 * Builds the 700×700 edit-simulation dialog around an EditSimulation control with Save and Cancel
 * commands, and lets callers ask afterwards whether it closed through Save.
 */
using System.Drawing;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection
{
    public class EditSimulationHelper : BaseDialogHelper<EditSimulation>
    {
        #region Data objects

        public const string DEFAULT_TITLE = "Edit Simulation";

        #endregion

        #region Constructors

        public EditSimulationHelper(EditSimulation sim, bool isSaveButtonEnabled)
        {
            _control = sim;

            var btnCancel =
                new CancelButtonCommand();
            // When isSaveButtonEnabled is false, Save is shown disabled and no click handler is
            // attached to it.
            var btnSave = new OkButtonCommand { Button = { Text = "Save", Image = Resources.btnSave, Enabled = isSaveButtonEnabled } };
            if (isSaveButtonEnabled)
            {
                btnSave.OnButtonClicked += btnOk_OnButtonClicked;
            }
            _form = new XtraDialogForm(DEFAULT_TITLE, new IButtonCommand[] { btnSave, btnCancel }, btnCancel)
            {
                Size = new Size(700, 700)
            };

            // Runs last, once both _control and _form have been assigned.
            setup();
        }

        private bool btnOk_OnButtonClicked()
        {
            // The Save click result is whatever the control's FinalizeValidation returns.
            return _control.FinalizeValidation();
        }

        public bool IsOk()
        {
            return _form.ResultCommand is OkButtonCommand;
        }
        #endregion
    }
}
