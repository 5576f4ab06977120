/*
 * Contract for the persisted record of one cloud simulation task: its task ID, status, generation
 * time and user, plus read-only links to the owning cloud simulation record and the snapshot
 * record.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using MITEZA.AWS.Common;
using System;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Cloud
{
    public interface ISimulationTaskRecord : ILorlenoPersistentObject,
        ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        Guid CloudTaskId { get; set; }
        /// <summary>
        /// Uses TaskStatus from MITEZA.AWS.Common, while the cloud simulation record uses
        /// TaskState.
        /// </summary>
        TaskStatus Status { get; set; }
        DateTime GenerateDate { get; set; }
        string User { get; set; }
        ICloudSimulationRecord CloudSimulationRecord { get; }
        IDatasnapshotRecord DatasnapshotRecord { get; }
        /// <summary>
        /// Settings are referenced only by ID here, not by an ISimulationSettingsRecord instance,
        /// unlike the snapshot and simulation links above.
        /// </summary>
        Guid CloudSimsettingsId { get; }
    }
}
