// Stand-in for DevExpress.XtraLayout.Utils.InsertType: on which side of another item a new layout item goes.

namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
