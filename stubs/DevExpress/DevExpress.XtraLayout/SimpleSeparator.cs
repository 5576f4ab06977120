// Stand-in for DevExpress.XtraLayout.SimpleSeparator: a thin line between layout cells.

namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : LayoutControlItem
    {
        public SimpleSeparator()
        {
            TextVisible = false;
        }
    }
}
