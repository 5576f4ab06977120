/*
 * Builds a community consultation sub-report: CreateData turns a progress tracker, group records
 * and a brief flag into a CommunityConsultationDs, which LoadData hands to a view made by
 * CreateControl.
 */
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public class CommunityConsultationFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            var target = new CommunityConsultation();
            return target;
        }

        public void LoadData(UserControl control, object result)
        {
            // These casts throw unless control and result came from this factory's CreateControl
            // and CreateData.
            var chart = (CommunityConsultation)control;
            var data = (CommunityConsultationDs)result;
            chart.LoadData(data);
        }

        public object CreateData(params object[] args)
        {
            // The args must be ordered as tracker, records, bool; fewer than three throws.
            var track = (IProgressTracker)args[0];
            var records = (IEnumerable<IGroupRecord>)args[1];
            var isResultBrief = (bool)args[2];
            var result = new CommunityConsultationDs(track, records, isResultBrief);
            return result;
        }
    }
}
