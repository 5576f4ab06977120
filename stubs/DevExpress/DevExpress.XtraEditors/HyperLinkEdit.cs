// Stand-in for DevExpress.XtraEditors.HyperLinkEdit: a TextEdit holding a link, shown in link style.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit()
        {
            ForeColor = Color.Blue;
            Font = new Font(Font, FontStyle.Underline);
        }
    }
}
