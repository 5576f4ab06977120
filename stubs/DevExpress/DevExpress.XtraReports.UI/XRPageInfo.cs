// Stand-in for DevExpress.XtraReports.UI.XRPageInfo: a report element that shows page information (number, date).
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; }
    }
}
