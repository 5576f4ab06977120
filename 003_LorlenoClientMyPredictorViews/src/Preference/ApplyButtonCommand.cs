/*
 * Wraps a DevExpress SimpleButton as a dialog button command. A click on the button calls Execute,
 * which raises OnButtonClicked for any subscriber and then returns true, ignoring the subscriber's
 * own return value.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    public class ApplyButtonCommand : IButtonCommand
    {
        private readonly SimpleButton _button;

        public event ButtonCommandEventHandler OnButtonClicked;

        public SimpleButton Button
        {
            get { return _button; }
        }

        /// <summary>
        /// The caption starts as "Apply" until SetCaption replaces it.
        /// </summary>
        public ApplyButtonCommand()
        {
            _button = new SimpleButton();
            _button.Text = "Apply";
            _button.Click += new EventHandler(button_Click);
        }

        public void SetCaption(string caption)
        {
            _button.Text = caption;
        }

        public void SetImage(Bitmap image)
        {
            _button.Image = image;
        }

        public void SetParentForm(XtraDialogForm form)
        {
        }

        public bool Execute()
        {
            // With no subscriber the click does nothing, yet Execute still reports true.
            if (OnButtonClicked != null)
            {
                OnButtonClicked();
            }

            return true ;
        }

        void button_Click(object sender, EventArgs e)
        {
            // 添加ApplyButton按钮单击触发事件 
            
            Execute();
        }
    }
}
