// Stand-in for DevExpress.Data.ColumnSortOrder: the direction a grid column sorts in.

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
