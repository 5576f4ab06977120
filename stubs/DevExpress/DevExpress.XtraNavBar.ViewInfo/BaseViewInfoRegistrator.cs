// Stand-in for DevExpress.XtraNavBar.ViewInfo.BaseViewInfoRegistrator: the drawing style of a nav bar.
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }
}
