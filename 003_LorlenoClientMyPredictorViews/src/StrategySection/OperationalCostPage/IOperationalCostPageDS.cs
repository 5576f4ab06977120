/*
 * Supplies the operational cost page with one editable cost record and the chart records it draws.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    public interface IOperationalCostPageDS
    {
        IOperationalCostRecord CostRecord { get; }
        IEnumerable<IChartRecord> ChartRecords { get; }
    }
}
