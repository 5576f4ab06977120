using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// The risk comparison report: shows the RiskComparisonReportDs it is given.
    /// </summary>
    public class RiskComparisonReport : ReportDataControl
    {
        public void LoadData(RiskComparisonReportDs data)
        {
            ShowData(data);
        }
    }
}
