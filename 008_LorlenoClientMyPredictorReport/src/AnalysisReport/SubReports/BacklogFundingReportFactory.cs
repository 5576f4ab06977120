/*
 * Connects a report host to the backlog-funding view. CreateControl builds an empty view,
 * CreateData turns the host's argument array into a BacklogFundingReportDs, and LoadData passes
 * that object to the view. LoadData casts both arguments without checking them, so the host must
 * pass back the control and data these two methods produced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    public class BacklogFundingReportFactory : IReportFacotry
    {
        /// <summary>
        ///   創建UI
        /// </summary>
        public UserControl CreateControl()
        {
            return new BacklogFundingReport();
        }

        /// <summary>
        ///   加载数据
        /// </summary>
        public void LoadData(UserControl control, object result)
        {
            var report = (BacklogFundingReport) control;
            var backlogFundingReportDs = (BacklogFundingReportDs) result;
            report.LoadData(backlogFundingReportDs);
        }

        /// <summary>
        ///   构造图表的数据
        /// </summary>
        public object CreateData(params object[] args)
        {
            // The argument order is fixed: a progress tracker first, then the group records.
            var tracker = (IProgressTracker) args[0];
            // Only the first group record is read, and an empty sequence makes First throw.
            IGroupRecord record = ((IEnumerable<IGroupRecord>) args[1]).First();
            ISimulation root = record.Root;
            IAnalysisResult result = record.Result;
            return new BacklogFundingReportDs(tracker, root, result);
        }
    }
}
