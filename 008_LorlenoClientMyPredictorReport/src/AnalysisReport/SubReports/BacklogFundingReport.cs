using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// The backlog funding report: shows the BacklogFundingReportDs it is given.
    /// </summary>
    public class BacklogFundingReport : ReportDataControl
    {
        public void LoadData(BacklogFundingReportDs data)
        {
            ShowData(data);
        }
    }
}
