using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// The net present comparison report: shows the NetPresentComparisonReportDs it is given.
    /// </summary>
    public class NetPresentComparisonReport : ReportDataControl
    {
        public void LoadData(NetPresentComparisonReportDs data)
        {
            ShowData(data);
        }
    }
}
