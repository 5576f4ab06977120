// Stand-in for DevExpress.XtraNavBar.NavBarGroupControlContainer: the panel a control-container group shows.
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupControlContainer : Panel
    {
    }
}
