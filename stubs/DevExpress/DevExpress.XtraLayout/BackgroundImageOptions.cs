// Stand-in for the background image settings of a layout group.
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class BackgroundImageOptions
    {
        public Image Image { get; set; }
        public bool Visible { get; set; }
    }
}
