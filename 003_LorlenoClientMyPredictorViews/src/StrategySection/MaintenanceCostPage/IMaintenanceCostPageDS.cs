/*
 * Feeds the maintenance cost page: score matrix cost records, chart selection filters and chart
 * records, a summary data source created on request, and the strategy as Root.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage
{
    public interface IMaintenanceCostPageDS
    {
		IEnumerable<IScoreMatrixRecord> CostRecords { get; }
		IEnumerable<ISelectionFilter> SelectionFilters { get; }
		IEnumerable<MaintenanceCostChartRecord> ChartRecords { get; }

        /// <summary>
        /// Takes an array of total costs; the contract gives no result back, so any outcome shows
        /// only through the implementation's state.
        /// </summary>
        void CalculateMaintenanceCostWithOCI(double[] totalCost);
		IMaintenanceSummaryCostDS CreateSummaryDS();

        IStrategy Root { get; }
    }
}
