/*
 * Holds the dialog form and hosted control that a subclass creates in its Init. Shows that form
 * modally or modelessly, owned by the parent form when one was set.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.DialogHelper
{
    /// <summary>
    /// A base that manage a dialog form
    /// </summary>
    public abstract class BaseDialogHelper<T> : IDialogHelper where T : System.Windows.Forms.Control
    {
        protected XtraDialogForm _form;
        protected T _control;
        protected Form _parentForm;

        public void SetParentForm(Form parentForm)
        {
            _parentForm = parentForm;
        }

        #region IDialogHelper Members
        /// <summary>
        /// Disposes the form even when showing throws, so each helper instance can be shown this
        /// way only once. The result is whichever command closed the dialog.
        /// </summary>
        public IButtonCommand Show()
        {
            IButtonCommand button = new EmptyButtonCommand();
            try
            {
                button = ShowWithoutDispose();
            }
            finally
            {
                _form.Dispose();
            }
            return button;
        }

        /// <summary>
        /// Keeps the form alive so it can be shown again. ResultCommand is not reset, so a second
        /// showing closed without any command returns the earlier result.
        /// </summary>
        public IButtonCommand ShowWithoutDispose()
        {
            if (_parentForm == null)
                _form.ShowDialog();
            else
                _form.ShowDialog( _parentForm );

            return _form.ResultCommand;
        }

        /// <summary>
        /// Modeless: returns at once with no result, and the form is not disposed here.
        /// </summary>
        public void ShowStandAlone()
        {
            if (_parentForm == null)
                _form.Show();
            else
                _form.Show(_parentForm);
            _form.BringToFront();
        }
        #endregion

        protected void setup()
        {
            _form.SetComponents(_control);
        }

        internal void ChangeTextForButton(SimpleButton button, string newText)
        {
            _form.ChangeTextForButton(button, newText);
        }


        protected void DisableFormResize()
        {
            if (_form == null)
                return;

            _form.MaximizeBox = false;
            _form.MinimizeBox = false;
            _form.FormBorderStyle = FormBorderStyle.FixedSingle;
        }
    }
}
