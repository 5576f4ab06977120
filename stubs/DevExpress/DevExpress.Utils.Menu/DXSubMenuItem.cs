// Stand-in for DevExpress.Utils.Menu.DXSubMenuItem: a menu item that opens a menu of its own.
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption)
            : base(caption)
        {
        }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            // Unlike DevExpress, BeginGroup adds no separator inside a submenu here.
            foreach (var child in Items) item.DropDownItems.Add(child.ToToolStripItem());
            return item;
        }
    }
}
