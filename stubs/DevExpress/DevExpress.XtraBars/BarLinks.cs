// Stand-in support for DevExpress.XtraBars: draws a list of item links as WinForms strip items.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal static class BarLinks
    {
        public static List<ToolStripItem> CreateStripItems(IEnumerable<BarItemLink> links, bool inMenu)
        {
            List<ToolStripItem> result = new List<ToolStripItem>();
            foreach (BarItemLink link in links)
            {
                link.StripItem = null;
                if (!link.Item.IsShown || !link.Visible) continue;
                if (link.BeginGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                ToolStripItem stripItem = link.Item.CreateStripItem(link, inMenu);
                link.StripItem = stripItem;
                link.Item.Apply(stripItem);
                result.Add(stripItem);
                BarSubItem subItem = link.Item as BarSubItem;
                if (subItem != null) subItem.RebuildLinks();
            }
            return result;
        }
    }
}
