// Stand-in for DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler: handles a click on a grid cell.

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
