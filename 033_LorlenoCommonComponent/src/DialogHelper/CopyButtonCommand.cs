/*
 * A button command captioned for copying text. Clicking raises OnCopyButtonClicked with the
 * CopyText list instead of closing the form. The dialog form places it through AddCopyButton, and
 * Dispose unhooks and releases the button.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Lorleno.Common.Component.DialogHelper
{
    public class CopyButtonCommand : ICopyButtonCommand
    {
        private readonly SimpleButton _button;
        public event ButtonCommandEventHandler OnButtonClicked;
        public event ButtonCopyCommandEventHandler OnCopyButtonClicked;

        public CopyButtonCommand()
        {
            _button = new SimpleButton();
            _button.Text = "Copy to clipboard";
            _button.Click += button_Click;
            CopyText = new List<string>();
        }

        public SimpleButton Button
        {
            get { return _button; }
        }

        public List<string> CopyText { get; set; }
        /// <summary>
        /// Set by XtraDialogForm.AddCopyButton so the form can remove this item when the button is
        /// replaced.
        /// </summary>
        public BaseLayoutItem LayoutItem { get; set; }

        public void SetParentForm(XtraDialogForm form)
        {
        }

        /// <summary>
        /// Always returns true and never raises OnButtonClicked or closes the form, since
        /// SetParentForm keeps no form.
        /// </summary>
        public bool Execute()
        {
            if (OnCopyButtonClicked != null)
            {
                OnCopyButtonClicked(CopyText);
            }
            return true;
        }

        private void button_Click(object sender, EventArgs e)
        {
            Execute();
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (_button != null)
            {
                _button.Click -= button_Click;
                if (!_button.Disposing && !_button.IsDisposed) _button.Dispose();
            }
        }

        #endregion
    }
}
