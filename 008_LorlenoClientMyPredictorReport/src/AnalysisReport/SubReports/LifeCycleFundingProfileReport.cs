using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// The funding profile report: shows the LifeCycleFundingProfileReportDs it is given.
    /// </summary>
    public class LifeCycleFundingProfileReport : ReportDataControl
    {
        public void LoadData(LifeCycleFundingProfileReportDs data)
        {
            ShowData(data);
        }
    }
}
