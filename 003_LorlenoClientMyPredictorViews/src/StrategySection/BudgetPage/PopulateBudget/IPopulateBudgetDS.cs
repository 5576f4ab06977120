/*
 * Lists the data sources a budget can be populated from, together with the strategy being filled.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget
{
    public interface IPopulateBudgetDS
    {
        IEnumerable<ISourceRecord> DataRecords { get; }
	    IStrategy Strategy { get; }
    }
}
