/*
 * Builds an OK/Cancel dialog around a section control. OK closes the dialog only when the
 * section's FinalizeValidation passes, and Cancel doubles as the close-box command.
 */
using Lorleno.Common.Component.Sections;
using System.Windows.Forms;

namespace Lorleno.Common.Component.DialogHelper
{
    public abstract class BaseOkCancelDialogHelper<T> : BaseDialogHelper<T>, IOkCancelDialogHelper where T : Control,ISection
    {
        protected void Init(string title, System.Drawing.Size size, T section )
        {
            _control = section;

            OkButtonCommand okButton = new OkButtonCommand();
            CancelButtonCommand cancelButton = new CancelButtonCommand();
            okButton.OnButtonClicked += btnOk_OnButtonClicked;

            _form = new XtraDialogForm(title, new IButtonCommand[] { okButton, cancelButton }, cancelButton );
            _form.Size  = size;
            
            setup();
        }

        /// <summary>
        /// Returning false vetoes the OK close, leaving the dialog open and ResultCommand
        /// unchanged.
        /// </summary>
        private bool btnOk_OnButtonClicked()
        {
            return _control.FinalizeValidation();
        }

        #region IOkCancelDialogHelper Members

        /// <summary>
        /// True only when OK closed the dialog; a close-box close records Cancel instead.
        /// </summary>
        public bool IsOk()
        {
            return _form.ResultCommand is OkButtonCommand;
        }

        #endregion
    }
}
