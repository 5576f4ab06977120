// Stand-in for DevExpress.XtraBars.PopupMenu: a context menu of item links, shown at a screen point.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, IBarLinksOwner, ISupportInitialize
    {
        private readonly List<BarItemLink> itemLinks = new List<BarItemLink>();
        private readonly ContextMenuStrip strip = new ContextMenuStrip();

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>Designer entries; they become links the first time the links are read.</summary>
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public IEnumerable<BarItemLink> ItemLinks
        {
            get
            {
                TakePersistInfo();
                return itemLinks.ToArray();
            }
        }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, this);
            item.Links.Add(link);
            if (item.Manager == null) item.Manager = Manager;
            itemLinks.Add(link);
            return link;
        }

        public void ShowPopup(Point screenPoint)
        {
            RebuildLinks();
            strip.Show(screenPoint);
        }

        public void RebuildLinks()
        {
            TakePersistInfo();
            strip.Items.Clear();
            strip.Items.AddRange(BarLinks.CreateStripItems(itemLinks, true).ToArray());
        }

        private void TakePersistInfo()
        {
            foreach (LinkPersistInfo info in LinksPersistInfo.ToArray())
            {
                if (!LinksPersistInfo.Remove(info)) continue;
                // Only the item and BeginGroup reach the link here; a persisted paint style is
                // dropped, which DevExpress would set on the link.
                AddItem(info.Item).BeginGroup = info.BeginGroup;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
