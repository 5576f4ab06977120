// Stand-in for DevExpress.XtraBars.BarSubItem: a menu holding item links; opening it raises ItemClick.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem, IBarLinksOwner
    {
        private readonly List<BarItemLink> itemLinks = new List<BarItemLink>();

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, this);
            item.Links.Add(link);
            if (item.Manager == null) item.Manager = Manager;
            itemLinks.Add(link);
            RebuildLinks();
            return link;
        }

        public void RemoveLink(BarItemLink link)
        {
            itemLinks.Remove(link);
            link.Item.Links.Remove(link);
            RebuildLinks();
        }

        public void ClearLinks()
        {
            foreach (BarItemLink link in itemLinks.ToArray()) link.Item.Links.Remove(link);
            itemLinks.Clear();
            RebuildLinks();
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            menuItem.DropDownOpening += (s, e) => OnClick(link);
            return menuItem;
        }

        /// <summary>Redraws the menu under every place the sub item shows.</summary>
        public void RebuildLinks()
        {
            foreach (BarItemLink own in Links)
            {
                ToolStripMenuItem menuItem = own.StripItem as ToolStripMenuItem;
                if (menuItem == null) continue;
                menuItem.DropDownItems.Clear();
                foreach (ToolStripItem stripItem in BarLinks.CreateStripItems(itemLinks, true))
                    menuItem.DropDownItems.Add(stripItem);
            }
        }

        internal void SetManager(BarManager manager)
        {
            Manager = manager;
            foreach (BarItemLink link in itemLinks)
                if (link.Item.Manager == null) link.Item.Manager = manager;
        }

        BarManager IBarLinksOwner.Manager
        {
            get { return Manager; }
        }
    }
}
