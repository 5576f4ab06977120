// Stand-in for DevExpress.XtraEditors.XtraForm: a Form with an appearance and a look and feel, maximised
// (when it is to be) as soon as its window exists.
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// A maximised form fills its screen's working area once its window exists, as on Windows,
        /// so that what its controls show while they load (dialogs centred on it) finds it
        /// maximised; Mono maximises the window only when it maps it, after they have loaded.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized) Bounds = Screen.FromControl(this).WorkingArea;
            base.OnHandleCreated(e);
        }
    }
}
