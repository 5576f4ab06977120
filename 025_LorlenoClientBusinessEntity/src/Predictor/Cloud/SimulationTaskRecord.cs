/*
 * Persists one cloud simulation task: its cloud task identifier, settings identifier, status, user
 * and creation time. It also holds references to the CloudSimulationRecord and DatasnapshotRecord
 * it belongs to. Both references are association ends, so setting them places the task in the
 * matching collection on each owner; on DatasnapshotRecord that collection is aggregated. The
 * simulation settings are kept only as a copied Guid, not as a reference.
 */
using System;
using MITEZA.AWS.Common;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Cloud;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Predictor.Cloud
{
    /// <summary>
    /// Stored in the table of its base class, like the other persistent classes here.
    /// </summary>
    [MapInheritance( MapInheritanceType.ParentTable )]
    public class SimulationTaskRecord : LorlenoPersistentObject, ISimulationTaskRecord
    {
        #region Private Fields
        private DateTime _generateDate;
        private Guid cloudTaskId;
        private Guid cloudSimsettingsId;
        private TaskStatus status;
        private string user;
        [Persistent( "CloudSimulationRecord" )]
        [Association]
        private CloudSimulationRecord cloudSimulationRecord;
        [Persistent( "DatasnapshotRecord" )]
        [Association]
        private DatasnapshotRecord datasnapshotRecord;
        #endregion

        #region Constructors
        public SimulationTaskRecord( UnitOfWork session )
            : base( session )
        {
        }

        /// <summary>
        /// simsettings must be non-null, because its CloudSimSettingsId is read at once. The two
        /// record arguments go through the casting setters below.
        /// </summary>
        public SimulationTaskRecord( UnitOfWork unitOfWork, ICloudSimulationRecord cloudSimRecord, IDatasnapshotRecord ds, ISimulationSettingsRecord simsettings, Guid taskId )
            : base( unitOfWork )
        {
            this.CloudSimulationRecord = cloudSimRecord;
            this.DatasnapshotRecord = ds;
            this.CloudSimsettingsId = simsettings.CloudSimSettingsId;
            this.cloudTaskId = taskId;
            // Local machine time, taken once at creation; nothing here updates it on later saves.
            this.GenerateDate = DateTime.Now; 
        }
        #endregion

        #region Public Properties
        public DateTime GenerateDate
        {
            get => _generateDate;
            set => SetPropertyValue( nameof( GenerateDate ), ref _generateDate, value );
        }

        public Guid CloudTaskId
        {
            get => cloudTaskId;
            set => SetPropertyValue( nameof( CloudTaskId ), ref cloudTaskId, value );
        }

        public Guid CloudSimsettingsId
        {
            get => cloudSimsettingsId;
            set => SetPropertyValue( nameof( CloudSimsettingsId ), ref cloudSimsettingsId, value );
        }

        public TaskStatus Status
        {
            get => status;
            set => SetPropertyValue( nameof( Status ), ref status, value );
        }

        public string User
        {
            get => user;
            set => SetPropertyValue( nameof(User), ref user, value );
        }

        [PersistentAlias( "cloudSimulationRecord" )]
        public ICloudSimulationRecord CloudSimulationRecord
        {
            get => cloudSimulationRecord;
            // Casts to the concrete CloudSimulationRecord, so another implementation throws
            // InvalidCastException; null clears the link.
            set => SetPropertyValue( nameof( CloudSimulationRecord ), ref cloudSimulationRecord, (CloudSimulationRecord)value );
        }


        [PersistentAlias( "datasnapshotRecord" )]
        public IDatasnapshotRecord DatasnapshotRecord
        {
            get => datasnapshotRecord;
            // Same cast rule with DatasnapshotRecord. Setting it moves the task into that record's
            // aggregated task list, so deleting the snapshot record deletes this task.
            set => SetPropertyValue( nameof( DatasnapshotRecord ), ref datasnapshotRecord, (DatasnapshotRecord)value );
        }
        #endregion


    }
}
