// Stand-in for DevExpress.XtraBars.Bar: a menu bar, tool bar or status bar of a BarManager, drawn as a
// MenuStrip, ToolStrip or StatusStrip in the bar dock control of its side.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar : IBarLinksOwner
    {
        private readonly List<BarItemLink> itemLinks = new List<BarItemLink>();
        private bool visible = true;

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; private set; }
        internal ToolStrip Strip { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null)
                {
                    Strip.Visible = value;
                    Manager.LayoutDockControls();
                }
            }
        }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, this);
            item.Links.Add(link);
            if (Manager != null) AttachItem(item);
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

        private void AttachItem(BarItem item)
        {
            if (item.Manager == null) item.Manager = Manager;
            BarSubItem subItem = item as BarSubItem;
            if (subItem != null) subItem.SetManager(Manager);
        }

        internal void Attach(BarManager manager)
        {
            Manager = manager;
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                AddItem(info.Item).BeginGroup = info.BeginGroup;
            }
            LinksPersistInfo.Clear();
            foreach (BarItemLink link in itemLinks) AttachItem(link.Item);
            // Tool bars get no grip here, so the user can't drag or float them as in DevExpress.
            Strip = this == manager.MainMenu ? new MenuStrip()
                : this == manager.StatusBar ? new StatusStrip { SizingGrip = false }
                : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            Strip.Text = Text;
            Strip.Tag = this;
            // Left, right and floating bars all show at the top here, where DevExpress docks them
            // to their side or floats them.
            Strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            Strip.Visible = visible;
            RebuildLinks();
        }

        public void RebuildLinks()
        {
            if (Strip == null) return;
            Strip.Items.Clear();
            Strip.Items.AddRange(BarLinks.CreateStripItems(itemLinks, Strip is MenuStrip).ToArray());
            Manager.LayoutDockControls();
        }
    }
}
