// Stand-in for DevExpress.XtraTreeList.TreeListState: what a tree list is busy with.
namespace DevExpress.XtraTreeList
{
    public enum TreeListState
    {
        Regular,
        Editing
    }
}
