// Stand-in for DevExpress.XtraReports.UI.BandCollection: the strips of a report.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : List<Band>
    {
    }
}
