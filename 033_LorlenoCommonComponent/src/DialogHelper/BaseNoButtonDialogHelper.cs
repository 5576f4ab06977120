/*
 * Hosts a control in a dialog with no button row. The null cancel command makes the form fall back
 * to DummyButtonCommand, so ResultCommand stays EmptyButtonCommand.
 */
using System.Windows.Forms;

namespace Lorleno.Common.Component.DialogHelper
{
    /// <summary>
    /// A sample Dialog help with no button provided.
    /// </summary>
    public abstract class BaseNoButtonDialogHelper<T> : BaseDialogHelper<T> where T : Control
    {
        protected void Init(string title, System.Drawing.Size size, T control)
        {
            _control = control;
            new CloseButtonCommand();


            _form = new XtraDialogForm(title,  null,  null);
            _form.Size = size;

            setup();
        }
    }
}
