/*
 * Builds the same single Close button dialog as the plain close helper, but styles the form with
 * XtraMessageBoxFormater instead of the default formatter. Init must run before any Show call.
 */
using System.Windows.Forms;
using Lorleno.Common.Component.MessageBox;

namespace Lorleno.Common.Component.DialogHelper
{
    public abstract class BaseCloseMessageBoxHelper<T> : BaseDialogHelper<T> where T : Control
    {
        protected void Init(string title, System.Drawing.Size size, T control)
        {
            _control = control;

            CloseButtonCommand closeButton = new CloseButtonCommand();

            _form = new XtraDialogForm(title, new XtraMessageBoxFormater(), new IButtonCommand[] { closeButton }, closeButton);
            _form.Size = size;

            setup();
        }
    }
}
