// Stand-in for DevExpress.Utils.Menu.MenuManagerHelper: shows popup menus, here as WinForms context menus.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.Utils.Menu
{
    public static class MenuManagerHelper
    {
        private class ContextMenuManager : IDXMenuManager
        {
        }

        public static IDXMenuManager GetMenuManager(UserLookAndFeel lookAndFeel)
        {
            return new ContextMenuManager();
        }

        /// <summary>
        /// The look and feel and manager are ignored, so the menu is not skinned as in DevExpress.
        /// </summary>
        public static void ShowMenu(DXPopupMenu menu, UserLookAndFeel lookAndFeel, IDXMenuManager manager, Control control, Point position)
        {
            menu.ToContextMenuStrip().Show(control, position);
        }
    }
}
