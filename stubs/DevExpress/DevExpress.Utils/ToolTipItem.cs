// Stand-in for DevExpress.Utils.ToolTipItem: one part (title, contents, footer) of a super tool tip.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipImageAlignment ImageAlign { get; set; }
        public int ImageToTextDistance { get; set; }
    }
}
