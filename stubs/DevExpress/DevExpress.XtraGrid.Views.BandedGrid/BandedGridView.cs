// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridView: a grid view whose columns sit under captioned bands; the rows show in the grid control, the focused row follows its current cell.
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        private GridControl _grid;
        private int _focusedRowHandle = -1;
        private FocusedRowChangedEventHandler _focusedRowChanged;

        public BandedGridView()
        {
            Bands = new GridBandCollection();
        }

        public GridBandCollection Bands { get; }
        public object Images { get; set; }
        public new BandedGridOptionsView OptionsView { get; } = new BandedGridOptionsView();

        /// <summary>Raised when the current cell of the grid control moves to another row.</summary>
        public event FocusedRowChangedEventHandler FocusedRowChanged
        {
            add
            {
                if (_grid != GridControl && GridControl != null)
                {
                    _grid = GridControl;
                    _grid.CurrentCellChanged += grid_CurrentCellChanged;
                }
                _focusedRowChanged += value;
            }
            remove { _focusedRowChanged -= value; }
        }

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

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            var property = row == null || column == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            if (property == null) return;
            property.SetValue(row, value);
            GridControl.InvalidateRow(rowHandle);
        }

        private static int firstVisibleColumn(GridControl grid)
        {
            for (var i = 0; i < grid.Columns.Count; i++)
                if (grid.Columns[i].Visible) return i;
            return -1;
        }

        private void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            var handle = FocusedRowHandle;
            if (handle == _focusedRowHandle) return;
            var previous = _focusedRowHandle;
            _focusedRowHandle = handle;
            _focusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }
    }
}
