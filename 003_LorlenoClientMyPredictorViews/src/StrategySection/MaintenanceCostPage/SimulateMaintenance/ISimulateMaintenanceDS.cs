/*
 * Offers the data sources and model sources a maintenance simulation can draw on, alongside the
 * strategy it runs for.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance
{
    public interface ISimulateMaintenanceDS
    {
        IEnumerable<ISourceRecord> DataRecords { get; }
	    IStrategy Strategy { get; }
        IEnumerable<IModelSourceRecord> ModelRecords { get; }
    }
}
