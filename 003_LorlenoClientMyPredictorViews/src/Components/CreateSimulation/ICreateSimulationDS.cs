/*
 * Exposes read-only lists of data, model, strategy and service records, plus a result whose
 * settable members hold one of each.
 */
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    using System.Collections.Generic;

    public interface ICreateSimulationDS
    {
        IEnumerable<IDataRecord> Data { get; }

        IEnumerable<IModelRecord> Model { get; }

        IEnumerable<IStrategyRecord> Strategy { get; }

        ICreateSimulationResult Result { get; }

        IEnumerable<IServiceRecord> Services { get; }
    }
}
