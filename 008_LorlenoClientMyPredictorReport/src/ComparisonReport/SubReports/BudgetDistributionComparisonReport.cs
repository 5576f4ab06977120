using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// The budget distribution comparison report: shows the BudgetDistributionComparisonReportDs it is given.
    /// </summary>
    public class BudgetDistributionComparisonReport : ReportDataControl
    {
        public void LoadData(BudgetDistributionComparisonReportDs data)
        {
            ShowData(data);
        }
    }
}
