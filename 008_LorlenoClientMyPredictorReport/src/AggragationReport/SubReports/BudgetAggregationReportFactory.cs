/*
 * Creates the budget aggregation report control and its data set, then fills the control; LoadData
 * expects the control from CreateControl and the object returned by CreateData.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Report.AggragationReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AggragationReport.SubReports
{
    public class BudgetAggregationReportFactory : IReportFacotry
    {
        public System.Windows.Forms.UserControl CreateControl()
        {
            return new BudgetAggregationReport();
        }

        public void LoadData(System.Windows.Forms.UserControl control, object data)
        {
            // Both casts throw InvalidCastException if passed an object of another type.
            var uc = (BudgetAggregationReport) control;
            var summaryReportData = (BudgetAggregationReportDs) data;
            uc.LoadData(summaryReportData);
        }

        public object CreateData(params object[] args)
        {
            // Callers must pass the progress tracker first and the group records second; fewer
            // arguments throw IndexOutOfRangeException.
            var tracker = (IProgressTracker) args[0];
            var records = (IEnumerable<IGroupRecord>) args[1];
            return new BudgetAggregationReportDs(tracker, records);
        }
    }
}
