/*
 * Builds a dialog with one Close button that is also the cancel command, so closing from the title
 * bar records Close as the result.
 */
namespace Lorleno.Common.Component.DialogHelper
{
    public abstract class BaseCloseDialogHelper<T> : BaseDialogHelper<T> where T : System.Windows.Forms.Control
    {
        protected void Init(string title, System.Drawing.Size size, T control )
        {
            _control = control;

            CloseButtonCommand closeButton = new CloseButtonCommand();

            _form = new XtraDialogForm(title, new IButtonCommand[] { closeButton }, closeButton );
            _form.Size = size;

            setup();
        }
    }
}
