// Stand-in for DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler: paints a grid cell.

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
