// Stand-in for DevExpress.XtraTreeList.TreeListOptionsMenu: which menus a tree list offers.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
    }
}
