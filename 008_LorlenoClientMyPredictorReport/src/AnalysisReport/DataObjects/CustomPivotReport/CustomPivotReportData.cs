/*
 * Builds the custom pivot report's data set from the simulation and model, then hands its first
 * table to a new pivot grid control. It exposes the grid's view and the data set side by side.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Common.ProgressTracker;
using DevExpress.XtraGrid.Views.Grid;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects.CustomPivotReport
{
    /// <summary>
    /// Contains contents for the custom pivot report 
    /// </summary>
    public class CustomPivotReportData : BaseReportDs
    {
        private readonly GridView _gridView;
        private readonly CustomPivotReportDataSet _dataSet;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomPivotReportData(IProgressTracker tracker, ISimulation sim, IAnalysisResult result, FullYearAnalysisModel model) : base(sim, result)
        {
            _dataSet = new CustomPivotReportDataSet(tracker, sim, model, false);
            var grid = new CustomPivotReportGridControl();
            // The data set must exist before this call because the grid is initialised from its
            // first table. Only the grid's view is kept afterwards, not the control itself.
            grid.InitGrid(_dataSet.Tables[0]);
            _gridView = grid.GridView;
        }

        /// <summary>
        /// Gets grid View
        /// </summary>
        public GridView GridView => _gridView;

        /// <summary>
        /// Gets DataSet
        /// </summary>
        public CustomPivotReportDataSet DataSet => _dataSet;
    }
}
