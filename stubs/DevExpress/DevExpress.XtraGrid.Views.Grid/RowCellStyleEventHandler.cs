// Stand-in for DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler: the handler of GridView.RowCellStyle.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
