using Lorleno.Client.MyPredictor.Report.AggragationReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AggragationReport.SubReports
{
    /// <summary>
    /// The budget aggregation report: shows the BudgetAggregationReportDs it is given.
    /// </summary>
    public class BudgetAggregationReport : ReportDataControl
    {
        public void LoadData(BudgetAggregationReportDs data)
        {
            ShowData(data);
        }
    }
}
