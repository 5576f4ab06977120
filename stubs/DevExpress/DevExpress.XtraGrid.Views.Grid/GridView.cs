// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the table view of a grid control: its columns, options and appearance.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridView(GridControl grid)
            : this()
        {
            GridControl = grid;
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>Raised for the values of unbound columns (this stand-in shows bound fields only).</summary>
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event System.EventHandler DoubleClick;
        public event RowCellClickEventHandler RowCellClick;

        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>Height of detail views (the stand-in shows none).</summary>
        public int DetailHeight { get; set; } = 350;

        /// <summary>Height of the data rows (the grid control's row template).</summary>
        public int RowHeight
        {
            get => GridControl?.RowTemplate.Height ?? 0;
            set { if (GridControl != null && value > 0) GridControl.RowTemplate.Height = value; }
        }

        /// <summary>The rows shown on screen with their cells.</summary>
        public object GetViewInfo()
        {
            return new GridViewInfo(this);
        }

        /// <summary>The data source of the grid control.</summary>
        public object DataSource => GridControl?.DataSource;

        public void RaiseRowCellClick(RowCellClickEventArgs e)
        {
            RowCellClick?.Invoke(this, e);
        }

        /// <summary>Raised before a cell's editor opens; Cancel keeps the cell read-only.</summary>
        public event System.ComponentModel.CancelEventHandler ShowingEditor;
        public event MouseEventHandler MouseDown;

        public int GroupCount { get; set; }
        public string GroupFormat { get; set; }

        /// <summary>The columns the rows are sorted by (the grid control shows its source's order).</summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();

        /// <summary>The data object of the focused row, or null when no row is focused.</summary>
        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>Sets a field of the focused row's object and tells CellValueChanged.</summary>
        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null || !column.SetValue(row, value)) return;
            GridControl.InvalidateRow(rowHandle);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        public void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            CustomDrawCell?.Invoke(this, e);
        }

        public void RaiseDoubleClick(System.EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        /// <summary>The value of a field in a row.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            return row == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public void RaiseShowingEditor(System.ComponentModel.CancelEventArgs e)
        {
            ShowingEditor?.Invoke(this, e);
        }

        public void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>Ends the edit of the current cell, posting its value to the row.</summary>
        public void CloseEditor()
        {
            GridControl?.EndEdit();
        }

        /// <summary>Height of the column header row.</summary>
        public int ColumnPanelRowHeight
        {
            get => GridControl?.ColumnHeadersHeight ?? 0;
            set { if (GridControl != null) GridControl.ColumnHeadersHeight = value; }
        }

        /// <summary>Lets handlers change the text shown for a cell's value.</summary>
        public string RaiseCustomColumnDisplayText(GridColumn column, object value, string displayText)
        {
            if (CustomColumnDisplayText == null) return displayText;
            var args = new CustomColumnDisplayTextEventArgs(column, value, displayText);
            CustomColumnDisplayText(this, args);
            return args.DisplayText;
        }

        /// <summary>The column of the current cell of the grid control.</summary>
        public override GridColumn FocusedColumn
        {
            get
            {
                var cell = GridControl?.CurrentCell;
                if (cell == null) return null;
                var column = GridControl.Columns[cell.ColumnIndex];
                return Columns[string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName];
            }
            set
            {
                var row = GridControl?.CurrentCell?.RowIndex ?? -1;
                var column = value == null || GridControl == null ? null : GridControl.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == value.FieldName || c.Name == value.FieldName);
                if (row >= 0 && column != null) GridControl.CurrentCell = GridControl.Rows[row].Cells[column.Index];
            }
        }

        public DrawFocusRectStyle FocusRectStyle { get; set; }


        /// <summary>How many rows are selected: those of the selected cells too, as a clicked row is selected.</summary>
        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The table row shown in a row, when the grid shows a DataTable.</summary>
        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;

        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();

        public void ClearSelection() => GridControl?.ClearSelection();
        public void BeginUpdate() => GridControl?.SuspendLayout();
        public void EndUpdate() => GridControl?.ResumeLayout();

        /// <summary>Focuses the grid; whether it has a current row.</summary>
        public bool Focus()
        {
            GridControl?.Focus();
            return FocusedRowHandle >= 0;
        }

        /// <summary>The text of the cell being edited (in a TextEdit), or null when no cell is in edit.</summary>
        public DevExpress.XtraEditors.TextEdit ActiveEditor => GridControl?.EditingControl is DataGridViewTextBoxEditingControl edit ? new DevExpress.XtraEditors.TextEdit { Text = edit.Text } : null;

        /// <summary>The value of the current cell.</summary>
        public object FocusedValue => GridControl?.CurrentCell?.Value;

        /// <summary>The focused row; setting it moves the grid control's current cell.</summary>
        public int FocusedRowHandle
        {
            get => GridControl?.CurrentCell?.RowIndex ?? -1;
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

        /// <summary>The value of a column's field in a row.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column?.GetValue(GetRow(rowHandle));
        }

        public void RaiseValidatingEditor(BaseContainerValidateEditorEventArgs e)
        {
            ValidatingEditor?.Invoke(this, e);
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Rows the grid shows.</summary>
        public int RowCount => GridControl?.Rows.Count ?? 0;

        public void ExportToPdf(string path)
        {
            using (var image = ExportWriter.Snapshot(GridControl)) ExportWriter.WriteImagePdf(path, image);
        }

        public void ExportToXls(string path)
        {
            exportTable(path, true);
        }

        public void ExportToXlsx(string path)
        {
            exportTable(path, false);
        }

        private void exportTable(string path, bool xls)
        {
            var columns = GridControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = GridControl.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => (IList<object>)columns.Select(c => r.Cells[c.Index].Value).ToList());
            ExportWriter.WriteTable(path, columns.Select(c => c.HeaderText).ToList(), rows, xls);
        }

        /// <summary>The cell of the grid control under a point, its column matched by field name.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (GridControl == null) return info;
            var hit = GridControl.HitTest(point.X, point.Y);
            if (hit.RowIndex < 0 && hit.Type != DataGridViewHitTestType.ColumnHeader) return info;
            info.RowHandle = hit.RowIndex;
            if (hit.ColumnIndex >= 0)
            {
                var column = GridControl.Columns[hit.ColumnIndex];
                info.Column = Columns[string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName];
            }
            return info;
        }

        /// <summary>The data object shown in a row.</summary>
        public object GetRow(int rowHandle)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count) return null;
            return GridControl.Rows[rowHandle].DataBoundItem;
        }

        public void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            PopupMenuShowing?.Invoke(this, e);
        }

        public event RowCellStyleEventHandler RowCellStyle;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        protected internal virtual void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e)
        {
            CustomDrawRowIndicator?.Invoke(this, e);
        }

        /// <summary>True for the handle of a row that shows a data object.</summary>
        public bool IsDataRow(int rowHandle)
        {
            return GetRow(rowHandle) != null;
        }

        public void RaiseRowCellStyle(RowCellStyleEventArgs e)
        {
            RowCellStyle?.Invoke(this, e);
        }

        public void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged?.Invoke(this, e);
        }

        /// <summary>The handles of the rows selected in the grid control, in row order.</summary>
        public int[] GetSelectedRows()
        {
            if (GridControl == null) return new int[0];
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(GridControl.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(i => i >= 0).Distinct().OrderBy(i => i).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count)
                GridControl.Rows[rowHandle].Selected = true;
        }

        /// <summary>Shows the current values of the rows' objects again.</summary>
        public void RefreshData()
        {
            GridControl?.Refresh();
        }
    

        public event RowStyleEventHandler RowStyle;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        public void RaiseRowStyle(RowStyleEventArgs e)
        {
            RowStyle?.Invoke(this, e);
        }

        public void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e)
        {
            CustomDrawEmptyForeground?.Invoke(this, e);
        }

        /// <summary>Raised with a cell's value before an edit of it is stored.</summary>
        public event CellValueChangedEventHandler CellValueChanging;

        public void RaiseCellValueChanging(CellValueChangedEventArgs e)
        {
            CellValueChanging?.Invoke(this, e);
        }

        /// <summary>Sets the value of the focused cell.</summary>
        public void SetFocusedValue(object value)
        {
            SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
        }

        /// <summary>Shows a row's current values again.</summary>
        public void RefreshRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count)
                GridControl.InvalidateRow(rowHandle);
        }

        /// <summary>Where the column customization form opens.</summary>
        public Rectangle CustomizationFormBounds { get; set; }
    }
}
