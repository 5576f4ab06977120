// Stand-in for the image settings of a layout item: where its image sits.
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class LayoutItemImageOptions
    {
        public ContentAlignment Alignment { get; set; }
        public Image Image { get; set; }
    }
}
