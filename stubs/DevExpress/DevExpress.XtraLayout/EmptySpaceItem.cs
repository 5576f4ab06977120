// Stand-in for DevExpress.XtraLayout.EmptySpaceItem: a layout cell left blank.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}
