/*
 * Holds the root of the budget tree, which starts at budget 0. Simulation records added here
 * become its children. AnalysisResultMap keys analysis results by simulation Oid.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis {
	public class ComparativeAnalysisViewModel : BaseBusinessObject {
		
		public RootRecordDisplay RootRecord { get; private set; }

		public ComparativeAnalysisViewModel()
		{
			RootRecord = new RootRecordDisplay(0);
		}

		public void AddRecord(SimulationRecordDisplay record)
		{
			RootRecord.AddRecord(record);
		}

		public class AnalysisResultMap : Dictionary<System.Guid, IAnalysisResult> {
		}
	}
}
