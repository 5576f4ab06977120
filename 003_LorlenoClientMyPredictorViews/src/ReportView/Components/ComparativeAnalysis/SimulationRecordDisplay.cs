/*
 * Budget record for one simulation, whose children are its year records. YearList is a typed copy
 * of them, rebuilt by FillList.
 */
using System;
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis {
	public class SimulationRecordDisplay : BaseRecordDisplay {
		public string TemplateName { get; private set; }
		public string SimulationName { get; private set; }
		public Guid SimulationOid { get; private set; }
		public int AnalysisYear { get; private set; }
		
		public BindingList<YearRecordDisplay> YearList { get; private set; }

		public SimulationRecordDisplay(Guid simOid, int year, string templateName, string simulationName, decimal budget) : base(budget) {
			SimulationOid = simOid;
			TemplateName = templateName;
			SimulationName = simulationName;
			AnalysisYear = year;
			YearList = new BindingList<YearRecordDisplay>();
		}

		public void FillList() {
			YearList.Clear();
			foreach (var rec in RecordList) {
				YearList.Add((YearRecordDisplay)rec);
			}
		}

		/// <summary>
		/// Each child gets this record's budget divided by the child count and floored, so 1000
		/// over 3 gives 333 each. Zeroing every child first frees the parent's remaining budget, so
		/// each child's Budget setter has room under its cap.
		/// </summary>
		public void DistributeBudgetEqually() {
			var num = RecordList.Count;
			foreach (var rec in RecordList) {
				rec.Budget = 0;
			}
			foreach (var rec in RecordList) {
				var remainingNum = num;
				var value = remainingNum == 0 ? Budget : Budget / remainingNum;
				rec.Budget = Math.Floor(value);
			}
		}
	}
}
