// Stand-in for DevExpress.XtraLayout.LayoutItem: a layout cell with a caption.

namespace DevExpress.XtraLayout
{
    public abstract class LayoutItem : BaseLayoutItem
    {
    }
}
