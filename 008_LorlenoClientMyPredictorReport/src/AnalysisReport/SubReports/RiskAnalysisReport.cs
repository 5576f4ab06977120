using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// The risk analysis report: shows the RiskAnalysisReportDs it is given.
    /// </summary>
    public class RiskAnalysisReport : ReportDataControl
    {
        public void LoadData(RiskAnalysisReportDs data)
        {
            ShowData(data);
        }
    }
}
