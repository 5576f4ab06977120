// Stand-in for DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs: the row and column of a clicked grid cell.
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Derives straight from MouseEventArgs in this stub, so it has no Handled property, unlike
    /// DevExpress's, which inherits one from DXMouseEventArgs.
    /// </summary>
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public object CellValue { get; }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}
