using System.Windows.Forms;

namespace Lorleno.Common.Component.MessageBox
{
    /// <summary>
    /// Message boxes: a fixed dialog centred on its parent, with no icon, taskbar entry or
    /// minimise and maximise boxes.
    /// </summary>
    public class XtraMessageBoxFormater : IXtraDialogFormFormater
    {
        public void FormatForm(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ControlBox = true;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.TopMost = false;
            form.ShowIcon = false;
        }
    }
}
