// Stand-in for DevExpress.XtraGrid.NavigatorButton: one button of a grid's record navigator.

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }
}
