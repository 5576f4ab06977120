// Stand-in for DevExpress.XtraBars.Docking.ControlContainer: the client area of a dock panel.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            base.Dock = DockStyle.Fill;
        }
    }
}
