/*
 * Supplies the budget distribution page with its list of records and a separate FreeRecord of the
 * same record type.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetDistributionPage
{
    public interface IBudgetDistributionPageDS
    {
        IEnumerable<IBudgetDistributionRecord> BudgetDistributionRecords { get; }
        IBudgetDistributionRecord FreeRecord { get; }
    }
}
