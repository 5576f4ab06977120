/*
 * Top record of the budget tree, with a MockService as its handler so its budget has no cap.
 * SimulationList is a typed copy of RecordList, filled only by FillList.
 */
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis {
	public class RootRecordDisplay : BaseRecordDisplay {
		public BindingList<SimulationRecordDisplay> SimulationList { get; private set; }

		public RootRecordDisplay(decimal budget) : base(budget) {
			OffsetHandler = new MockService(this);
			SimulationList = new BindingList<SimulationRecordDisplay>();
		}

		public void FillList() {
			SimulationList.Clear();
			foreach(var rec in RecordList) {
				SimulationList.Add((SimulationRecordDisplay)rec);
			}
		}

		public void Clear() {
			RecordList.Clear();
			SimulationList.Clear();
		}
	}
}
