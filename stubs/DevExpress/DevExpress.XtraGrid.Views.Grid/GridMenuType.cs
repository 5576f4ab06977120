// Stand-in for DevExpress.XtraGrid.Views.Grid.GridMenuType: the part of a grid a menu is shown for.

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType
    {
        User,
        Summary,
        Column,
        Group,
        Row
    }
}
