/*
 * Process-wide singleton over the generated Client settings class, exposing the saved main window
 * position and state plus Save and Reload. The nested class's static field creates the single
 * instance, and that construction carries user settings forward once while _IsNeedUpdate is still
 * true.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.Common.Settings
{
    public sealed class Configurations
    {
        #region Constructor.
        class Nested
        {
            internal static readonly Configurations instance = new Configurations();
        }

        private Configurations()
        {
            // _IsNeedUpdate defaults to True, so Upgrade copies values from a previous version's
            // settings; clearing the flag and saving makes this run once per settings store.
            if (Client.Default._IsNeedUpdate)
            {
                Client.Default.Upgrade();
                Client.Default._IsNeedUpdate = false;
                Client.Default.Save();
            }
        }
        #endregion

        #region Properties.
        public static Configurations Instance
        {
            get { return Nested.instance; }
        }

        public void Save()
        {
            Client.Default.Save();
        }

        public void Reload()
        {
            Client.Default.Reload();
        }
        #endregion

        public Rectangle WindowPosition
        {
            get
            {
                return Client.Default.WindowPosition;
            }
            set
            {
                // Setters change the value in memory only; Save must be called to persist it.
                Client.Default.WindowPosition = value;
            }
        }

        public FormWindowState WindowState
        {
            get
            {
                return Client.Default.WindowState;
            }
            set
            {
                Client.Default.WindowState = value;
            }
        }
    }
}
