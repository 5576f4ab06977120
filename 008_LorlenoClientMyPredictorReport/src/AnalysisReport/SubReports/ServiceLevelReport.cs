using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// The service level report: shows the ServiceLevelReportDs it is given.
    /// </summary>
    public class ServiceLevelReport : ReportDataControl
    {
        public void LoadData(ServiceLevelReportDs data)
        {
            ShowData(data);
        }
    }
}
