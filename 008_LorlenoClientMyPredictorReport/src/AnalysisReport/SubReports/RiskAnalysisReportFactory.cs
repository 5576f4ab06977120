/*
 * Creates the risk analysis report's control and its data, and loads the data into the control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    public class RiskAnalysisReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new RiskAnalysisReport();
        }

        /// <summary>
        /// Both casts assume the control came from CreateControl and the result from CreateData.
        /// </summary>
        public void LoadData(UserControl control, object result)
        {
            ((RiskAnalysisReport)control).LoadData((RiskAnalysisReportDs)result);
        }

        /// <summary>
        /// Expects args as [IProgressTracker, IEnumerable&lt;IGroupRecord&gt;, ...]; only the first
        /// group is reported.
        /// </summary>
        public object CreateData(params object[] args)
        {
            var tracker = (IProgressTracker)args[0];
            // First throws when the group list is empty, and any groups after the first are not
            // used.
            var group = ((IEnumerable<IGroupRecord>)args[1]).First();
            // The data set is built from the tracker and the single group's Root and Result.
            return new RiskAnalysisReportDs(tracker, group.Root, group.Result);
        }
    }
}
