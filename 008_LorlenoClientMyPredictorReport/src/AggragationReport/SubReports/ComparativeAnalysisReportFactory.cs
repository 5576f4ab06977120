/*
 * Connects the comparative analysis report to the report factory contract: it creates the control,
 * builds its data set from a tracker and a selection, and loads that data into the control.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Report.AggragationReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AggragationReport.SubReports
{
	public class ComparativeAnalysisReportFactory : IReportFacotry
	{
		public System.Windows.Forms.UserControl CreateControl()
		{
			return new ComparativeAnalysisReport();
		}

		public void LoadData(System.Windows.Forms.UserControl control, object data)
		{
			var report = (ComparativeAnalysisReport) control;
			var ds = (ComparativeAggregationReportDs) data;
			report.LoadData(ds);
		}

		/// <summary>
		/// Expects the progress tracker, which may be null, at args[0] and the selection at
		/// args[1]; arguments of other types make the casts throw.
		/// </summary>
		public object CreateData(params object[] args)
		{
            IProgressTracker tracker = (IProgressTracker)args[0];
            IEnumerable<IGroupRecord> selection = (IEnumerable<IGroupRecord>)args[1];
            return new ComparativeAggregationReportDs(tracker, selection);
		}
	}
}
