// Stand-in for DevExpress.XtraBars.Docking.DockingStyle: where a dock panel sits (floating or along a side of the form).

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}
