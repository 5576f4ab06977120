// Stand-in for DevExpress.XtraBars.BarItemLink: one place where an item shows (on a bar or in a sub menu); it
// holds the WinForms strip item drawn for it there.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        private bool beginGroup;

        internal BarItemLink(BarItem item, IBarLinksOwner owner)
        {
            Item = item;
            Owner = owner;
        }

        public BarItem Item { get; private set; }
        internal IBarLinksOwner Owner { get; private set; }
        internal ToolStripItem StripItem { get; set; }

        public bool BeginGroup
        {
            get { return beginGroup; }
            set
            {
                beginGroup = value;
                Owner.RebuildLinks();
            }
        }

        public string Caption
        {
            get { return Item.Caption; }
        }

        /// <summary>Whether this link shows; a hidden link is left out when its owner draws its links.</summary>
        public bool Visible { get; set; } = true;
    }
}
