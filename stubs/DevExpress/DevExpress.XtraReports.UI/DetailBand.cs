// Stand-in for DevExpress.XtraReports.UI.DetailBand: the body strip, repeated for each data row.
namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
    }
}
