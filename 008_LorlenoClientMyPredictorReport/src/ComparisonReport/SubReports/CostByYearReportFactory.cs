/*
 * Builds the cost-by-year sub-report by turning a progress tracker, group records and a
 * group-by-year flag into a CostByYearReportDs, which LoadData then passes to the control from
 * CreateControl.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public class CostByYearReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new CostByYearReport();
        }

        public void LoadData(UserControl control, object result)
        {
            // Both casts throw InvalidCastException unless the control and result come from this
            // factory.
            CostByYearReport targetControl = (CostByYearReport)control;
            CostByYearReportDs report = (CostByYearReportDs)result;

            targetControl.LoadData(report);
        }

        public object CreateData(params object[] args)
        {
            // The arguments must arrive in this order: tracker, records, flag.
            IProgressTracker progressTracker = (IProgressTracker) args[0];
            IEnumerable<IGroupRecord> groupRecords = (IEnumerable<IGroupRecord>) args[1];
            bool groupByYear = (bool) args[2];
            return new CostByYearReportDs(progressTracker, groupRecords, groupByYear);
        }
    }
}
