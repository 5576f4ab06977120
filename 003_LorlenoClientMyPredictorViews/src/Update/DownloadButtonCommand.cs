/*
 * Wraps a DevExpress button labelled Download as a button command. A click runs Execute, which
 * raises OnButtonClicked only when a handler is attached and then reports success.
 */
using Lorleno.Common.Component.DialogHelper;
using DevExpress.XtraEditors;
using System;

namespace Lorleno.Client.MyPredictor.Views.Update
{
    public class DownloadButtonCommand : IButtonCommand
    {
        private readonly SimpleButton _button;
        public event ButtonCommandEventHandler OnButtonClicked;
        public SimpleButton Button { get { return _button; } }

        public DownloadButtonCommand()
        {
            _button = new SimpleButton();
            _button.Text = "Download";
            _button.Click += new EventHandler(button_Click);
        }

        public void SetParentForm(XtraDialogForm form)
        {
            
        }

        public bool Execute()
        {
            if (OnButtonClicked != null)
            {
                OnButtonClicked();
            }

            // Returns true whether or not a handler ran, and any value the handler returns is
            // ignored, so a click with no subscribers still counts as done.
            return true;
        }

        private void button_Click(object sender, EventArgs e)
        {
            Execute();
        }
    }
}
