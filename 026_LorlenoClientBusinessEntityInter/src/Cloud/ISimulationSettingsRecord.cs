/*
 * Contract for the persisted record of simulation settings kept in the cloud, identified by a
 * cloud settings ID within a cloud portfolio and linked to the local simulation.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using System;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Cloud
{
    public interface ISimulationSettingsRecord : ILorlenoPersistentObject,
        ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        Guid CloudSimSettingsId { get; set; }
        ISimulation Simulation { get; set; }
        Guid CloudPortfolioId { get; set; }
    }
}
