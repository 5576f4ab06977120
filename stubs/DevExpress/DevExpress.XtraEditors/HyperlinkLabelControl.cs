// Stand-in for DevExpress.XtraEditors.HyperlinkLabelControl: a label that reacts to clicks like a
// link, drawn in its link colour.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
            Appearance.Changed += (s, e) => { if (!Appearance.LinkColor.IsEmpty) ForeColor = Appearance.LinkColor; };
        }

        public LinkBehavior LinkBehavior { get; set; }
    }
}
