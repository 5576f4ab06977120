// Stand-in for DevExpress.XtraReports.UI.Band: a horizontal strip of a report page that holds elements.
namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        public int Height { get; set; }
    }
}
