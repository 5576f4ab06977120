// Stand-in for DevExpress.Utils.ToolTipType: a plain or a super tool tip.
namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }
}
