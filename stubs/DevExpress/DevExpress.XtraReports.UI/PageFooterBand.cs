// Stand-in for DevExpress.XtraReports.UI.PageFooterBand: the strip at the foot of each page.
namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : Band
    {
    }
}
