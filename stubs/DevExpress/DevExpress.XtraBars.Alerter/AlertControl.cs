// Stand-in for DevExpress.XtraBars.Alerter.AlertControl: shows a message in a small window in a corner of the owner's screen, closed after a few seconds.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
        {
            container.Add(this);
        }

        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        /// <summary>
        /// Only stored here; DevExpress's alert window formats HTML tags in the text when this is
        /// set.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        /// <summary>How long the window stays, in milliseconds.</summary>
        public int AutoFormDelay { get; set; } = 7000;

        public event AlertFormEventHandler BeforeFormShow;

        public void Show(Form owner, string caption, string text, Image image)
        {
            var form = new AlertForm(caption, text, image) { Size = new Size(250, 110) };
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            var area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            var left = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft;
            var top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight;
            // Every window takes the same corner, so several overlap; DevExpress stacks them.
            form.Location = new Point(left ? area.Left : area.Right - form.Width, top ? area.Top : area.Bottom - form.Height);
            var timer = new Timer { Interval = AutoFormDelay };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show(owner);
            timer.Start();
        }
    }
}
