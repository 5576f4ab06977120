using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// The service level comparison report: shows the ServiceLevelComparisonReportDs it is given.
    /// </summary>
    public class ServiceLevelComparisonReport : ReportDataControl
    {
        public void LoadData(ServiceLevelComparisonReportDs data)
        {
            ShowData(data);
        }
    }
}
