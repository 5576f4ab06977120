// Stand-in for DevExpress.Utils.ToolTipImageAlignment: the side of a tool tip item's text its image sits on.
namespace DevExpress.Utils
{
    public enum ToolTipImageAlignment
    {
        Default,
        Left,
        Right
    }
}
