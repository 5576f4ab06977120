// Stand-in for DevExpress.XtraTreeList.TreeListOptionsBehavior: what a tree list lets the user do.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; }
        public bool ResizeNodes { get; set; }
        public bool SmartMouseHover { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
    }
}
