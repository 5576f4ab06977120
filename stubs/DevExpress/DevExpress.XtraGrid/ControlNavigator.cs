// Stand-in for DevExpress.XtraGrid.ControlNavigator: the record navigator under a grid: its buttons.

namespace DevExpress.XtraGrid
{
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public System.Windows.Forms.Padding Margin { get; set; }
    }
}
