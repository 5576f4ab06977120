/*
 * Drives the comparative-analysis view. It builds the editable budget tree from the given
 * simulation groups, runs the group analysis on the edited budgets and turns the results into a
 * report window. SelectSimulations runs in the constructor. RunAnalysis reads the tree and returns
 * results keyed by simulation Oid, which ShowReport hands to GenerateReport. Report helpers are
 * created with a shared register, and closing the view closes every helper in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Views.Components;
using Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis {
	public class ComparativeAnalysisPresenter : BasePresenter<IComparativeAnalysisPage> {
		private readonly ReportRepository _reportRepository;
		private readonly IEnumerable<IGroupRecord> _simulations;
		private readonly ReportHelperRegister _register;

		public ComparativeAnalysisPresenter(WorkItem workItem
			, MainContainer container
			, IEnumerable<IGroupRecord> simulations)
			: base(workItem, container)
		{
			DataViewModel = new ComparativeAnalysisViewModel();
			_reportRepository = new PredefinedReportRepository();
			_simulations = simulations;
			_register = new ReportHelperRegister();

			SelectSimulations();
			ReadLicenceFeatures();
		}
		protected override void OnCloseView()
		{
			// Loops over a copy made by ToArray, so changes to the register while helpers close do
			// not disturb the loop. Any helper still registered afterwards makes closing throw.
			foreach (var helper in _register.ReportHelpers.ToArray()) {
				helper.CloseAndDispose();
			}
			if (_register.ReportHelpers.Count() > 0) {
				throw new CException("Reports were not fully released.");
			}
			base.OnCloseView();
		}

		public ComparativeAnalysisViewModel DataViewModel { get; private set; }

		public void SelectSimulations()
		{
			IEnumerable<IGroupRecord> simulations = _simulations;

			// AIMSCORE-1339 Strategy Budget and Analysis Year
			// Initial displayed budget is the parent simulation's budget in the Simulation Summary respective year.
			var simulationMap = new Dictionary<Guid, ISimulation>();
			var simulationBudget = new Dictionary<Guid, decimal>();

			// Each root simulation's budget is the sum of its yearly budget values. Dictionary.Add
			// throws if two groups share an Oid.
			foreach (var group in simulations) {
				var sim = group.Root;
				simulationMap.Add(sim.Oid, sim);
				simulationBudget.Add(sim.Oid, sim.Strategy.Budgets.Sum(o => (decimal)o.BudgetValue));

			}

			var totalBudget = simulationBudget.Sum(o => o.Value);

			DataViewModel.RootRecord.Clear();
			// The root's budget is the sum over all simulations, so budgets of 600 and 400 give
			// 1000.
			DataViewModel.RootRecord.Budget = totalBudget;

			foreach (var group in simulations)
			{
				//Initialize Simulation record
				var sim = group.Root;
				var id = sim.Oid;
				var budget = simulationBudget[id];
				var record = new SimulationRecordDisplay(id, sim.Strategy.NumAnalysisYears, sim.Template.ShortDescription, sim.ShortDescription, budget);
				// Adding to the root makes the root this record's OffsetHandler. Year records
				// below get the simulation record in the same way.
				DataViewModel.AddRecord(record);

				//Initialize Years record
				foreach (var yearSimulation in sim.Strategy.Budgets)
				{
					var yearRecord = new YearRecordDisplay(yearSimulation.Year, (decimal)yearSimulation.BudgetValue);
					record.AddRecord(yearRecord);
				}
			}
			
			// The constructors store budgets without running the Budget setter. This pass computes
			// ranges, remaining budgets and shares from the bottom up, and FillList then copies
			// the children into the typed lists.
			DataViewModel.RootRecord.InitDistributionByBudget();
			DataViewModel.RootRecord.FillList();
			foreach (var sim in DataViewModel.RootRecord.SimulationList) {
				sim.FillList();
			}
			

		}

		public ComparativeAnalysisViewModel.AnalysisResultMap RunAnalysis()
		{
			try
			{
				var businessFacade = MainContainer.Instance.Services.Get<IDataComponentFacade>();
				var list = new List<ISimulation>();
				using (var dap = businessFacade.CreateDataAccessProcessor())
				{
					foreach (SimulationRecordDisplay rec in this.DataViewModel.RootRecord.RecordList) {
						// Each simulation is reloaded and its year budgets are overwritten with
						// the edited values before analysis. First throws if no simulation
						// matches, and a year missing from the loaded strategy throws
						// KeyNotFoundException.
						var sim = dap.Load<ISimulation>($"Oid = '{rec.SimulationOid}'").First();
						list.Add(sim);
						var budgets = sim.Strategy.Budgets.ToDictionary(o => o.Year);
						foreach (YearRecordDisplay record in rec.RecordList) {
							budgets[record.AnalysisYear].BudgetValue = (double)record.Budget;
						}
					}

					var resultMap = new ComparativeAnalysisViewModel.AnalysisResultMap();
					var task = new GroupAnalysisTask(list);
					task.DoWork();
					var results = task.Result;
					// A null result from the task is returned as null, not as an empty map.
					if (results == null) {
						return null;
					}
					foreach(var result in results) {
						resultMap.Add(result.Key, result.Value);
					}
					return resultMap;
				}
			}
			finally
			{
				// Forces a garbage collection whether the method returns or throws.
				GC.Collect();
			}
		}

		public ReportRecord GenerateReport(ReportType type
			, string reportName
			, ComparativeAnalysisViewModel.AnalysisResultMap records)
		{
			try
			{
				var list = new List<GroupRecord>();
				using (var dap = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
				{
					foreach (var record in records) {
						// Each result is paired with its simulation, reloaded by Oid, and the
						// report task builds its data from these groups.
						var sim = dap.Load<ISimulation>($"Oid = '{record.Key}'").First();
						var group = new GroupRecord(sim);
						group.Result = record.Value;
						list.Add(group);
					}
					var task = new LoadReportTask(type, _reportRepository, list, HasEnvironmentalParamLicense);
					task.DoWork();
					// When the task yields no report data, the method returns null instead of a
					// ReportRecord.
					if (task.Result == null)
					{
						return null;
					}
					return new ReportRecord(reportName, type, task.Result);
				}
			}
			finally
			{
				GC.Collect();
			}
		}

		public void ShowReport(ComparativeAnalysisViewModel.AnalysisResultMap map)
		{
			var type = ReportType.COMPARATIVE_ANALYSIS;
			// The name is unique within the register.
			var reportName = _register.GetUniqueReportName(type);
			var reportRecord = GenerateReport(type, reportName, map);
			GlobalLogger.WriteInfo($"myPredictor Showing Report : {reportRecord.Type} - {reportRecord.ReportName}");
			var reportControl = _reportRepository.CreateReport(reportRecord.Type);
			_reportRepository.LoadData(reportRecord.Type, reportControl, reportRecord.Data);
			// The helper receives the same register whose helpers OnCloseView closes.
			var helper = new ReportHelperPlus(reportRecord.ReportName, reportControl, _register);
			helper.SetSize(new System.Drawing.Size(800, 600));
			helper.ShowReport();
		}
	}
}
