/*
 * Sets a Windows Forms form up as a standalone window: resizable, centred on its parent, shown in
 * the taskbar with a control box and the shared root icon.
 */
using Lorleno.Client.Common.Settings;
using Lorleno.Common.Component;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Component.UIControls
{
    public class XtraStandAloneFormFormater : IXtraDialogFormFormater
    {
        #region IXtraDialogFormFormater Members

        public void FormatForm(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.Sizable;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ControlBox = true;
            form.ShowInTaskbar = true;
            // Not kept on top, so other windows can cover it.
            form.TopMost = false;
            form.Icon = Resources.RootFormIcon;
        }

        #endregion IXtraDialogFormFormater Members
    }
}
