/*
 * Contract for the persisted record of a data snapshot kept in the cloud, pairing its cloud
 * snapshot and portfolio IDs with the local data. Task records that used the snapshot are
 * reachable through SimulationTaskRecords.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Cloud
{
    public interface IDatasnapshotRecord : ILorlenoPersistentObject,
        ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        Guid CloudDatasnapshotId { get; set; }
        IData Data { get; }
        Guid CloudPortfolioId { get; set; }
        IEnumerable<ISimulationTaskRecord> SimulationTaskRecords { get; }
    }
}
