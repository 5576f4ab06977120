/*
 * Creates the custom pivot report's control and its data, splitting progress reporting for the
 * data build into two passes, and loads the finished data into the control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects.CustomPivotReport;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    public class CustomPivotReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new CustomPivotReport();
        }

        /// <summary>
        /// The control must be one made by CreateControl and the result one returned by CreateData,
        /// otherwise the casts throw.
        /// </summary>
        public void LoadData(UserControl control, object result)
        {
            ((CustomPivotReport)control).LoadData((CustomPivotReportData)result);
        }

        /// <summary>
        /// Expects args as [IProgressTracker, IEnumerable&lt;IGroupRecord&gt;, ...]; only the first
        /// group is reported. The yearly figures come from the full year model, as for the
        /// simulation export.
        /// </summary>
        public object CreateData(params object[] args)
        {
            // The first two arguments are cast as they come, so a call with fewer or differently
            // typed arguments throws, and First throws when the group list is empty.
            var tracker = (IProgressTracker)args[0];
            var group = ((IEnumerable<IGroupRecord>)args[1]).First();

            // Only a ReportTracker gets pass ranges: the year model reports progress within 0–30,
            // then the pivot data within 31–100. Other trackers are passed on with no range set.
            if (tracker is ReportTracker)
            {
                ((ReportTracker)tracker).SetPassRange(0, 30);
            }

            // The year model is built first because the pivot data takes it as an input.
            var model = new FullYearAnalysisModel(tracker, group.Root, group.Result, false);

            if (tracker is ReportTracker)
            {
                ((ReportTracker)tracker).SetPassRange(31, 100);
            }

            return new CustomPivotReportData(tracker, group.Root, group.Result, model);
        }
    }
}
