/*
 * Mutable holder for a named simulation's chosen data, model and strategy records.
 */
using System;
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface ICreateSimulationResult
    {
        string Name { get; set; }

        IDataRecord Data { get; set; }

        IModelRecord Model { get; set; }

        IStrategyRecord Strategy { get; set; }

        /// <summary>
        /// The service is stored by Guid rather than as a record, matching the type of
        /// IServiceRecord.Oid.
        /// </summary>
        Guid ServiceGuid { get; set; }

    }
}
