// Stand-in for DevExpress.XtraTreeList.TreeListOptionsSelection: how a tree list marks the focused node.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
}
