using Lorleno.Client.MyPredictor.Report.AggragationReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.AggragationReport.SubReports
{
    /// <summary>
    /// The comparative analysis report: shows the ComparativeAggregationReportDs it is given.
    /// </summary>
    public class ComparativeAnalysisReport : ReportDataControl
    {
        public void LoadData(ComparativeAggregationReportDs data)
        {
            ShowData(data);
        }
    }
}
