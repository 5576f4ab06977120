// Stand-in for DevExpress.Utils.Menu.DXPopupMenu: a popup menu, shown as a ContextMenuStrip.
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : DXSubMenuItem
    {
        public ContextMenuStrip ToContextMenuStrip()
        {
            var strip = new ContextMenuStrip();
            foreach (var child in Items)
            {
                if (child.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(child.ToToolStripItem());
            }
            return strip;
        }
    }
}
