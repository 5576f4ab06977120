/*
 * A DevExpress grid that shows a DataTable with one column per table column, each captioned from
 * that column's Caption.
 */
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    /// <summary>
    /// A grid over the custom pivot report's table, with one column per table column.
    /// </summary>
    public class CustomPivotReportGridControl : GridControl
    {
        public CustomPivotReportGridControl()
        {
            // The view is created with this grid as its owner and made the main view, so the
            // columns InitGrid adds are the ones the user sees.
            GridView = new GridView(this);
            MainView = GridView;
        }

        public GridView GridView { get; private set; }

        public void InitGrid(DataTable table)
        {
            DataSource = table;
            // Columns from an earlier table are cleared first, so calling InitGrid again leaves
            // only the new table's columns.
            GridView.Columns.Clear();
            foreach (DataColumn column in table.Columns)
            {
                var gridColumn = GridView.Columns.AddField(column.ColumnName);
                gridColumn.Caption = column.Caption;
                // VisibleIndex follows Ordinal, so columns appear in the table's order; for
                // example, the third table column gets index 2.
                gridColumn.VisibleIndex = column.Ordinal;
            }
        }
    }
}
