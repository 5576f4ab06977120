// Stand-in for DevExpress.Utils.ToolTipType: whether a tool tip shows plain text or a super tool tip.

namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }
}
