using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// The funding distribution report: shows the GeneralFundingReportDs it is given.
    /// </summary>
    public class GeneralFundingReport : ReportDataControl
    {
        public void LoadData(GeneralFundingReportDs data)
        {
            ShowData(data);
        }
    }
}
