// Stand-in for DevExpress.XtraLayout.LayoutControlItem: a layout cell that holds one control.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
    }
}
