/*
 * Sets report dialog windows to be resizable and centred on their parent, with a control box and a
 * taskbar entry, not kept on top, and using the preview icon.
 */
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class ReportFormFormater : IXtraDialogFormFormater
    {
        public void FormatForm(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.Sizable;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ControlBox = true;
            form.ShowInTaskbar = true;
            form.TopMost = false;
            form.Icon = Resources.Preview;
        }
    }
}
