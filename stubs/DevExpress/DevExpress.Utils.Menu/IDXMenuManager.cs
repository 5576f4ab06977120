// Stand-in for DevExpress.Utils.Menu.IDXMenuManager: shows popup menus in a look and feel.

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
