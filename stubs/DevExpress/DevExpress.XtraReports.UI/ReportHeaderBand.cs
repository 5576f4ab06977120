// Stand-in for DevExpress.XtraReports.UI.ReportHeaderBand: the strip at the top of the first page.
namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band
    {
    }
}
