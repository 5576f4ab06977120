// Stand-in for DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode: whether a grid view selects rows or cells.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }
}
