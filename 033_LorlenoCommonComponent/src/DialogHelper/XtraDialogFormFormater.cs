/*
 * Default window styling for XtraDialogForm: a resizable form with a control box, centered on its
 * parent, with no icon, no taskbar entry and no topmost flag. It runs before the helper sets the
 * form's size.
 */
using System.Windows.Forms;

namespace Lorleno.Common.Component.DialogHelper
{
    public class XtraDialogFormFormater : IXtraDialogFormFormater
    {
        #region IXtraDialogFormFormater Members

        public void FormatForm(Form form)
        {
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            form.ControlBox = true;
            form.ShowInTaskbar = false;
            form.TopMost = false;
            form.ShowIcon = false;
        }

        #endregion
    }
}
