/*
 * Supplies the sustainability cost page with its list of cost records.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage
{
    public interface ISustainabilityCostPageDS
    {
        IEnumerable<ISustainabilityCostRecord> CostRecords { get; }
    }
}
