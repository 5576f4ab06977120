/*
 * Leaf budget record for one analysis year of a simulation.
 */
namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis {
	public class YearRecordDisplay : BaseRecordDisplay {
		public int AnalysisYear { get; private set; }
		public YearRecordDisplay(int year, decimal budget) : base(budget) {
			AnalysisYear = year;
		}
	}
}
