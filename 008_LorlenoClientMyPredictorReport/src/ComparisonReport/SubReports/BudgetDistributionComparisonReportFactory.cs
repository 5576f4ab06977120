/*
 * Creates the budget distribution comparison report's control and its data, and loads the data
 * into the control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public class BudgetDistributionComparisonReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new BudgetDistributionComparisonReport();
        }

        /// <summary>
        /// The control and result must come from this factory's CreateControl and CreateData,
        /// otherwise the casts throw.
        /// </summary>
        public void LoadData(UserControl control, object result)
        {
            ((BudgetDistributionComparisonReport)control).LoadData((BudgetDistributionComparisonReportDs)result);
        }

        /// <summary>
        /// Expects args as [IProgressTracker, IEnumerable&lt;IGroupRecord&gt;, bool] in that order.
        /// </summary>
        public object CreateData(params object[] args)
        {
            var tracker = (IProgressTracker)args[0];
            // All groups are passed on together, since this report compares them.
            var groupRecords = (IEnumerable<IGroupRecord>)args[1];
            // The third argument is unboxed straight to bool, so it must be present and must be a
            // bool; the flag reaches the data set unchanged.
            var hasEnvParamLicense = (bool)args[2];
            return new BudgetDistributionComparisonReportDs(tracker, groupRecords, hasEnvParamLicense);
        }
    }
}
