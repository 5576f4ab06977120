// Stand-in for DevExpress.XtraBars.Alerter.AlertFormLocation: the screen corner an alert window shows in.
namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
