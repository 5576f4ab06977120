// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridDataRowInfo: a data row on screen and its cells.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridDataRowInfo : GridRowInfo
    {
        public GridDataRowInfo(int rowHandle)
            : base(rowHandle)
        {
        }

        public List<GridCellInfo> Cells { get; } = new List<GridCellInfo>();
    }
}
