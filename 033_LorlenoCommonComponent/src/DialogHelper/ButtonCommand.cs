/*
 * Defines the commands behind dialog buttons. Each BaseButtonCommand owns a DevExpress button
 * whose click runs Execute. Execute lets OnButtonClicked handlers veto; otherwise it records the
 * command as the form's result and closes the form. EmptyButtonCommand and DummyButtonCommand have
 * no button and serve as placeholders for the result and the cancel command.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.DialogHelper
{
    public class OkButtonCommand : BaseButtonCommand
    {
        public OkButtonCommand() : base("OK") { }
    }

    public class CancelButtonCommand : BaseButtonCommand
    {
        public CancelButtonCommand() : base("Cancel") { }
    }

    public class CloseButtonCommand : BaseButtonCommand
    {
        public CloseButtonCommand() : base("Close") { }
    }

    public class YesButtonCommand : BaseButtonCommand
    {
        public YesButtonCommand() : base("Yes") { }
    }

    public class NoButtonCommand : BaseButtonCommand
    {
        public NoButtonCommand() : base("No") { }
    }

    /// <summary>
    /// Result placeholder only: its Button and SetParentForm throw, so it cannot be passed to a
    /// form as a button.
    /// </summary>
    public class EmptyButtonCommand : IButtonCommand
    {
        #region IButtonCommand Members

        public SimpleButton Button
        {
            get { throw new NotSupportedException(); }
        }

        public bool Execute()
        {
            if (OnButtonClicked != null)
                return OnButtonClicked.Invoke();
            return true;
        }

        #endregion

        #region IButtonCommand Members


        public event ButtonCommandEventHandler OnButtonClicked;

        public void SetParentForm(XtraDialogForm form)
        {
            throw new NotSupportedException();
        }

        #endregion
    }


    public class BaseButtonCommand : IButtonCommand
    {
        private XtraDialogForm _parentForm;
        private readonly SimpleButton _button;

        public BaseButtonCommand(string caption)
        {
            _button = new SimpleButton();
            _button.Text = caption;
            _button.Click += button_Click;
        }

        public event ButtonCommandEventHandler OnButtonClicked;

        public SimpleButton Button
        {
            get { return _button; }
        }

        /// <summary>
        /// Called by XtraDialogForm's constructor; until then Execute cannot record a result or
        /// close anything.
        /// </summary>
        public void SetParentForm(XtraDialogForm form)
        {
            _parentForm = form;
        }

        public void SetCaption(string caption)
        {
            _button.Text = caption;
        }

        public void SetImage(Bitmap image)
        {
            _button.Image = image;
        }

        /// <summary>
        /// With several handlers subscribed, the delegate returns only the last handler's value, so
        /// that handler alone decides whether the form closes. Without a parent form nothing is
        /// recorded or closed; the vote is just returned.
        /// </summary>
        public bool Execute()
        {
            bool canClose = true;

            if (OnButtonClicked != null)
            {
                canClose = OnButtonClicked.Invoke();
            }

            if (canClose && _parentForm != null)
            {
                _parentForm.ResultCommand = this;
                _parentForm.ForceToClose();
            }
            return canClose;
        }

        private void button_Click(object sender, EventArgs e)
        {
            Execute();
        }
    }

    public class DummyButtonCommand : IButtonCommand
    {
        #region IButtonCommand Members
        public event ButtonCommandEventHandler OnButtonClicked;

        public SimpleButton Button
        {
            get { throw new NotSupportedException(); }
        }

        public void SetParentForm(XtraDialogForm form)
        {
            
        }

        public bool Execute()
        {
            bool canClose = true;

            if (OnButtonClicked != null)
            {
                canClose = OnButtonClicked.Invoke();
            }
            return canClose;
        }
        #endregion
    }
}
