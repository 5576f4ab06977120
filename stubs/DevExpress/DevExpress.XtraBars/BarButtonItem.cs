// Stand-in for DevExpress.XtraBars.BarButtonItem: a button on a bar or a command in a menu.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem stripItem = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            stripItem.Click += (s, e) => OnClick(link);
            return stripItem;
        }

        internal override void Apply(ToolStripItem stripItem)
        {
            base.Apply(stripItem);
            ToolStripMenuItem menuItem = stripItem as ToolStripMenuItem;
            if (menuItem != null && ItemShortcut != null)
            {
                // Only menu commands get the shortcut here, while DevExpress handles it
                // everywhere.
                menuItem.ShortcutKeys = ItemShortcut.Key;
            }
        }
    }
}
