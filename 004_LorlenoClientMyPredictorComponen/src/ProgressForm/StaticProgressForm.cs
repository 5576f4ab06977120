using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorleno.Client.MyPredictor.Component.ProgressForm
{
    /// <summary>
    /// The one borderless "please wait" form that StaticProgressBarTool shows and hides; it only
    /// shows a line of text.
    /// </summary>
    public class StaticProgressForm : XtraForm
    {
        private readonly Label _label;

        public StaticProgressForm()
        {
            _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(_label);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(320, 80);
        }

        public void SetLabel(string content)
        {
            _label.Text = content;
        }

        public void DoRefresh()
        {
            Refresh();
            Application.DoEvents();
        }
    }
}
