// Stand-in for DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler: handles a grid view's menu before it shows.

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
