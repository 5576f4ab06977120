/*
 * Offers data sources, model sources and the strategy for a user cost simulation. ISourceRecord
 * resolves to this namespace's own type before the imported one, while model records come from the
 * maintenance namespace.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser
{
    public interface ISimulateUserDS
    {
        IEnumerable<ISourceRecord> DataRecords { get; }
        IEnumerable<IModelSourceRecord> ModelRecords { get; }
        IStrategy Strategy { get; }
    }
}
