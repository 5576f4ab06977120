// Stand-in for DevExpress.Utils.Locations: where a caption sits beside its control.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }
}
