namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
    using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
    using Lorleno.Client.MyPredictor.Report.Components;
    using Lorleno.Common.ProgressTracker;

    /// <summary>
    /// A wrapper for callers so that they do not need to know 
    /// individual control.
    /// </summary>
    public class ServiceLevelReportFactory : IReportFacotry
    {
        /// <summary>
        /// Create a report control
        /// </summary>
        /// <returns>Control.</returns>
        public UserControl CreateControl()
        {
            return new ServiceLevelReport();
        }

        /// <summary>
        /// Load data to specific report control.
        /// </summary>
        /// <param name="control">Report control.</param>
        /// <param name="result">Data to be load.</param>
        public void LoadData(UserControl control, object result)
        {
            // Both casts throw if the control or data came from a different factory, so callers
            // must pair CreateControl and CreateData from this factory.
            var report = (ServiceLevelReport)control;
            var data = (ServiceLevelReportDs)result;
            report.LoadData(data);
        }

        /// <summary>
        /// Create report data source.
        /// </summary>
        /// <param name="args">Arguments for Creating data. 
        ///    args[0] is an instance of IProgressTracker, 
        ///    args[1] is a collection of IGroupRecord.</param>
        /// <returns>Report data source.</returns>
        public object CreateData(params object[] args)
        {
            // Argument order is fixed: args[0] must be the tracker and args[1] the group records,
            // or the casts fail at run time.
            var tracker = (IProgressTracker)args[0];
            // Only the first group record is used; any further records passed in are ignored, and
            // an empty collection makes First throw.
            IGroupRecord record = ((IEnumerable<IGroupRecord>)args[1]).First();
            var sim = record.Root;
            IAnalysisResult result = record.Result;
            return new ServiceLevelReportDs(tracker, sim, result);
        }
    }
}
