/*
 * Builds the net-present comparison report: CreateData turns positional arguments into a
 * NetPresentComparisonReportDs, CreateControl makes the matching NetPresentComparisonReport, and
 * LoadData hands that data set to the control.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Report.ComparisonReport;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using System.Windows.Forms;
using Lorleno.Common.ProgressTracker;
namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public class NetPresentComparisonReportFactory : IReportFacotry
    {
        /// <summary>
        /// Static, so every factory instance shares it; it holds the year count of the last loaded
        /// data set.
        /// </summary>
        private static int NofYears;
        #region IReportFacotry Members

        public UserControl CreateControl()
        {
            return new NetPresentComparisonReport();
        }

        public void LoadData(UserControl control, object result)
        {
            // Both casts throw if the control or result is not of the expected type.
            var ctrl = (NetPresentComparisonReport)control;
            var tempData = (NetPresentComparisonReportDs)result;

            NofYears = tempData.Years;
            ctrl.LoadData(tempData);
        }

        public object CreateData(params object[] args)
        {
            // Arguments are positional (tracker, group records, group-view flag); fewer than three
            // throws.
            var tracker = (IProgressTracker)args[0];
            var groupRecords = (IEnumerable<IGroupRecord>)args[1];
            var isGroupView = (bool)args[2];
            
            var report = new NetPresentComparisonReportDs(tracker,groupRecords, isGroupView);
            return report;
        }

        #endregion
    }
}
