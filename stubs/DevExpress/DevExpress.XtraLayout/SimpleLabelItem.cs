// Stand-in for DevExpress.XtraLayout.SimpleLabelItem: a layout cell that shows only its text.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : LayoutControlItem
    {
    }
}
