// Stand-in for DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs: the menu a pivot table is about to show.
using System;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraPivotGrid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu)
        {
            Menu = menu;
        }

        public DXPopupMenu Menu { get; set; }
        public bool Allow { get; set; } = true;
    }
}
