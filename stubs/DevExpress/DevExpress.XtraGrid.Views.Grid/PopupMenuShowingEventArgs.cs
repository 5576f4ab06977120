// Stand-in for DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs: the menu a grid view is about to show.
using System;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu, GridMenuType menuType)
        {
            Menu = menu;
            MenuType = menuType;
        }

        public GridMenuType MenuType { get; }

        public GridViewMenu Menu { get; set; }
        public bool Allow { get; set; } = true;
    }
}
