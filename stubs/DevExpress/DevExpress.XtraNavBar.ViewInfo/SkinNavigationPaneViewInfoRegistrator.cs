// Stand-in for DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator: the navigation pane style
// (the active group fills the pane, the group buttons sit below it).
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}
