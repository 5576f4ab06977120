// Stand-in for DevExpress.XtraBars.BarStaticItem: a caption on a bar (e.g. a status text).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            return new ToolStripLabel();
        }
    }
}
