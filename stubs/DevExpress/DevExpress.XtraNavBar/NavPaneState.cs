// Stand-in for DevExpress.XtraNavBar.NavPaneState.
namespace DevExpress.XtraNavBar
{
    public enum NavPaneState
    {
        Expanded,
        Collapsed
    }
}
