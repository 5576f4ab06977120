/*
 * Builds the service-level comparison report control, builds its data object from untyped
 * arguments, and joins them, so callers pass what CreateControl and CreateData return into
 * LoadData.
 */
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    /// <summary>
    /// Factory for the service-level comparison report control and its data.
    /// </summary>
    public class ServiceLevelComparisonReportFactory : IReportFacotry
    {
        #region IReportFacotry Members

        public UserControl CreateControl()
        {
            return new ServiceLevelComparisonReport();
        }

        /// <summary>
        /// Both casts throw InvalidCastException unless control came from CreateControl and result
        /// from CreateData.
        /// </summary>
        public void LoadData(UserControl control, object result)
        {
            ((ServiceLevelComparisonReport)control).LoadData((ServiceLevelComparisonReportDs)result);
        }
        
        public object CreateData(params object[] args)
        {
            // Expects at least two arguments in order: the progress tracker, then the group
            // records.
            return new ServiceLevelComparisonReportDs((IProgressTracker)args[0],
                    (System.Collections.Generic.IEnumerable<IGroupRecord>)args[1]);
        }
        #endregion
    }
}
