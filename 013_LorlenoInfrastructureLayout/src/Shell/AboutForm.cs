using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Client.Common.Settings;

namespace Lorleno.Infrastructure.Shell
{
    /// <summary>
    /// The about box: the application title and version on a borderless box in the middle of the
    /// shell. The layout presenter closes it on a click, Esc or Enter. It sits in the layout module
    /// because the layout, which the shell loads, shows it.
    /// </summary>
    public class AboutForm : XtraForm
    {
        public AboutForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 180);
            BackColor = Color.White;
            KeyPreview = true;
            Text = "About " + Resources.ApplicationTitle;
        }

        public string VersionText
        {
            get
            {
                Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return "Version " + assembly.GetName().Version;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font titleFont = new Font(Font.FontFamily, 16f, FontStyle.Bold))
            {
                e.Graphics.DrawString(Resources.ApplicationTitle, titleFont, Brushes.Black, 24, 30);
            }
            e.Graphics.DrawString(VersionText, Font, Brushes.Black, 26, 80);
            e.Graphics.DrawString("Click or press Enter to close.", Font, Brushes.Gray, 26, 140);
        }
    }
}
