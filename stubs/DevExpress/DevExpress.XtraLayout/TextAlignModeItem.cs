// Stand-in for DevExpress.XtraLayout.TextAlignModeItem: how the caption width of a layout cell is chosen.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }
}
