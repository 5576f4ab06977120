/*
 * Supplies the budget page with per-year budget records, an inflation figure and the strategy they
 * belong to.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage
{
    public interface IBudgetPageDS
    {
        IEnumerable<IBudgetRecord> BudgetRecords { get; }
	    double Inflation { get; }
	    IStrategy Root { get; }
    }
}
