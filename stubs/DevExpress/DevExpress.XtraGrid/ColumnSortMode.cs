// Stand-in for DevExpress.XtraGrid.ColumnSortMode: how a column's rows are ordered (Custom asks the view's CustomColumnSort).

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }
}
