// Stand-in for DevExpress.XtraTreeList.HitInfoType: the part of a tree list under a point.
namespace DevExpress.XtraTreeList
{
    public enum HitInfoType
    {
        None,
        Cell,
        Button,
        StateImage
    }
}
