// Stand-in for DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler: handles a pivot table's menu before it shows.

namespace DevExpress.XtraPivotGrid
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
