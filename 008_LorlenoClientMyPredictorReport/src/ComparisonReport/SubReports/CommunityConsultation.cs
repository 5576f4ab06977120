using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// The community consultation report: shows the CommunityConsultationDs it is given.
    /// </summary>
    public class CommunityConsultation : ReportDataControl
    {
        public void LoadData(CommunityConsultationDs data)
        {
            ShowData(data);
        }
    }
}
