// Stand-in for DevExpress.XtraReports.UI.XRControlCollection: the elements a report element holds.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : List<XRControl>
    {
    }
}
