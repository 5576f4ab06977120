/*
 * Feeds the user cost page with the same shape as the maintenance cost page: score matrix cost
 * records, chart filters and chart records, a summary data source on request, and the strategy as
 * Root.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.DataObjects;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage
{
    public interface IUserCostPageDS
    {
        IEnumerable<IScoreMatrixRecord> CostRecords { get; }
        IEnumerable<ISelectionFilter> SelectionFilters { get; }
        IEnumerable<UserCostChartRecord> ChartRecords { get; }

        void CalculateUserCostWithOCI(double[] totalCost);
        IUserSummaryCostDS CreateSummaryDS();

        IStrategy Root { get; }
    }
}
