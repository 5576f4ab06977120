// Stand-in for DevExpress.XtraLayout.EmptySpaceItem: a layout cell left blank.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}
