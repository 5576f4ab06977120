// Stand-in for DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle: how a grid view marks the focused cell or row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }
}
