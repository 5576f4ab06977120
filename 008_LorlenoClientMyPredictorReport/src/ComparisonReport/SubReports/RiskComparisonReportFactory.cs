/*
 * Builds the risk comparison sub-report: an empty RiskComparisonReport control, a
 * RiskComparisonReportDs from a tracker and group records, then loads that data into the control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    public class RiskComparisonReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new RiskComparisonReport();
        }

        public object CreateData( params object[] args )
        {
            // Expects the tracker at index 0 and the records at index 1; fewer arguments or other
            // types throw.
            IProgressTracker tracker = ( IProgressTracker )args[ 0 ];
            IEnumerable<IGroupRecord> record = ( IEnumerable<IGroupRecord> )args[ 1 ];
            return new RiskComparisonReportDs( tracker, record );
        }

        public void LoadData( UserControl control, object result )
        {
            // Both arguments must come from this factory's CreateControl and CreateData, or the
            // casts throw.
            RiskComparisonReport comparisonReport = ( RiskComparisonReport )control;
            RiskComparisonReportDs predictionDs = ( RiskComparisonReportDs )result;
            comparisonReport.LoadData( predictionDs );
        }
    }
}
