/*
 * Contract for the persisted record that links a local simulation to its cloud copy through
 * portfolio, workspace and simulation IDs, and holds the task records created for it. Like the
 * other cloud records, it supports validation, per-property error reporting and change
 * notification.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Cloud
{
    public interface ICloudSimulationRecord : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        ISimulation Simulation { get; }
        Guid CloudPortfolioId { get; set; }
        Guid CloudWorkspaceId { get; set; }
        Guid CloudSimulationId { get; set; }
        Guid? LatestTaskId { get; set; }
        string PortfolioRegion { get; set; }
        TaskState? Status { get; set; }
        IEnumerable<ISimulationTaskRecord> SimulationTaskRecords { get; }

        /// <summary>
        /// Builds a task record from the given snapshot record, settings record and cloud task ID
        /// and returns it to the caller.
        /// </summary>
        ISimulationTaskRecord AddSimulationTaskRecord(IDatasnapshotRecord dsRecord, ISimulationSettingsRecord simSettingsRecord, Guid taskId);
    }
}
