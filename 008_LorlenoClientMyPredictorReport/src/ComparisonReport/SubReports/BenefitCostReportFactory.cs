/*
 * Builds the benefit-cost sub-report in three steps: CreateData wraps group records in a
 * BenefitCostReportDs, CreateControl makes an empty BenefitCostReport, and LoadData binds one to
 * the other.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public class BenefitCostReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new BenefitCostReport();
        }

        public void LoadData(UserControl control, object result)
        {
            // Both casts throw InvalidCastException unless the control and result came from this
            // factory.
            var report = (BenefitCostReport) control;
            var ds = (BenefitCostReportDs) result;
            report.LoadData(ds);
        }

        public object CreateData(params object[] args)
        {
            // Argument order is fixed: the progress tracker first, then the group records.
            var progress = (IProgressTracker) args[0];
            var group = (IEnumerable<IGroupRecord>) args[1];
            return new BenefitCostReportDs(progress, group);
        }
    }
}
