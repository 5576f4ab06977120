// Stand-in for DevExpress.XtraReports.UI.XRLabel: a line of text on a report.
namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
    }
}
