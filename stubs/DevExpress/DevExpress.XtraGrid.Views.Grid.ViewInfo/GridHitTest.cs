// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest: the kind of grid element under a point.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        Column,
        Row,
        RowCell,
        RowGroupButton
    }
}
