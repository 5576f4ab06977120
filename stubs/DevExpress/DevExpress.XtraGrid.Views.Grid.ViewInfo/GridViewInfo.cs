// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo: the rows a grid view shows on screen, with their cells.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        public GridViewInfo(GridView view)
        {
            RowsInfo = new GridRowInfoCollection();
            PaintAppearance = view.Appearance;
            var grid = view.GridControl;
            if (grid == null) return;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.Displayed) continue;
                var info = new GridDataRowInfo(row.Index);
                // Cell 0 is the row indicator; cell i + 1 belongs to the column of absolute index i.
                info.Cells.Add(new GridCellInfo(null));
                info.Cells.AddRange(view.Columns.Select(c => new GridCellInfo(c.ColumnEdit)));
                RowsInfo.Add(info);
            }
        }

        public GridRowInfoCollection RowsInfo { get; }

        /// <summary>The looks the rows are painted with: the view's appearances.</summary>
        public GridViewAppearances PaintAppearance { get; private set; }
    }
}
