// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridView: a grid view whose columns sit under captioned bands; setting the focused row moves the grid control's current cell.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection();
        }

        public GridBandCollection Bands { get; }
        public object Images { get; set; }
        public new BandedGridOptionsView OptionsView { get; } = new BandedGridOptionsView();

        public new int FocusedRowHandle
        {
            get => base.FocusedRowHandle;
            set
            {
                var grid = GridControl;
                if (grid == null || value < 0 || value >= grid.Rows.Count) return;
                var column = grid.CurrentCell?.ColumnIndex ?? firstVisibleColumn(grid);
                if (column >= 0) grid.CurrentCell = grid.Rows[value].Cells[column];
            }
        }

        private static int firstVisibleColumn(GridControl grid)
        {
            for (var i = 0; i < grid.Columns.Count; i++)
                if (grid.Columns[i].Visible) return i;
            return -1;
        }
    }
}
