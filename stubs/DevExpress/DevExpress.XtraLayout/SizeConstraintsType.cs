// Stand-in for DevExpress.XtraLayout.SizeConstraintsType: whether a layout item's MinSize/MaxSize apply.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }
}
