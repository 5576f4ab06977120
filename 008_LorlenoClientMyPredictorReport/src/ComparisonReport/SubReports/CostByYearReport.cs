using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// The cost by year comparison report: shows the CostByYearReportDs it is given.
    /// </summary>
    public class CostByYearReport : ReportDataControl
    {
        public void LoadData(CostByYearReportDs data)
        {
            ShowData(data);
        }
    }
}
