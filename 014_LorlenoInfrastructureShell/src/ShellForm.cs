/*
 * The main shell window restores its last position and window state from Configurations when
 * constructed, records its bounds while in the normal state as it is moved or resized, and saves
 * the state when closed. The windowInitialized flag keeps tracking off until the restore has
 * finished, so Resize and Move events raised by InitializeComponent or by the restore itself
 * cannot overwrite the saved position.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.Common.Settings;
using DevExpress.XtraEditors;
using Lorleno.Common;

namespace Lorleno.Infrastructure.Shell
{
    public partial class ShellForm : XtraForm
    {
        public ShellForm()
        {
           

            InitializeComponent();
            _layoutWorkspace.Name = "Lorleno.Infrastructure.Interface.Constants.WorkspaceNames - LayoutWorkspace";

            Text = Resources.ApplicationTitle;
            Icon = Resources.RootFormIcon;
            Shown += OnShown;

            // If the restore fails, the failure is logged and the form still opens with the
            // designer defaults.
            try
            {
                LoadLastScreenLocation();
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
            }
            
        }

        private void OnShown(object sender, EventArgs eventArgs)
        {
            try
            {
                this.Activate();
                this.BringToFront();
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
            }
        }

        private void LoadLastScreenLocation()
        {
            // The saved bounds are reused only if they are set and overlap some screen's working
            // area. Bounds saved on a monitor that is no longer attached fall back to the default
            // location but keep the saved size.
            if (Configurations.Instance.WindowPosition != Rectangle.Empty && IsVisibleOnAnyScreen(Configurations.Instance.WindowPosition))
            {
                this.StartPosition = FormStartPosition.Manual;
                this.DesktopBounds = Configurations.Instance.WindowPosition;
                this.WindowState = Configurations.Instance.WindowState;
            }
            else
            {
                this.StartPosition = FormStartPosition.WindowsDefaultLocation;
                if (Configurations.Instance.WindowPosition != Rectangle.Empty)
                {
                    this.Size = Configurations.Instance.WindowPosition.Size;
                }
            }

            // Set last, so TrackWindowState ignores the moves and resizes caused by the restore
            // above.
            windowInitialized = true;
        }

        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            return Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(rect));
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Minimized is saved as Normal, so the next start never opens minimized.
            switch (this.WindowState)
            {
                case FormWindowState.Normal:
                case FormWindowState.Maximized:
                    Configurations.Instance.WindowState = this.WindowState;
                    break;
                default:
                    Configurations.Instance.WindowState = FormWindowState.Normal;
                    break;
            }
            Configurations.Instance.Save();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            TrackWindowState();
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            TrackWindowState();
            
        }

        private void TrackWindowState()
        {
            if (!windowInitialized)
            {
                return;
            }
          
            // Only bounds in the normal state are recorded, so the maximized or minimized bounds
            // never replace the size the window restores to.
            if (this.WindowState == FormWindowState.Normal)
            {
                Configurations.Instance.WindowPosition = this.DesktopBounds;
            }

        }

        private bool windowInitialized;
    }
}
