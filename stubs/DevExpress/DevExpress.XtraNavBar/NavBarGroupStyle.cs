// Stand-in for DevExpress.XtraNavBar.NavBarGroupStyle.
namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText,
        SmallIconsText,
        LargeIconsList,
        SmallIconsList,
        ControlContainer
    }
}
