// Stand-in for DevExpress.XtraBars.Alerter.AlertForm: the small window an AlertControl shows a message in.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertForm : Form
    {
        public AlertForm(string caption, string text, Image image)
        {
            // Here a tool-window title bar holds the caption; DevExpress draws a frameless window.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = caption;
            var picture = new PictureBox { Image = image, Dock = DockStyle.Left, Width = image == null ? 0 : image.Width + 8, SizeMode = PictureBoxSizeMode.CenterImage };
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            Controls.Add(picture);
        }

        public double OpacityLevel
        {
            get { return Opacity; }
            set { Opacity = value; }
        }
    }
}
