using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Cloud;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Toolkit;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Predictor.Cloud
{
    /// <summary>
    /// The definition of result-simulation association record.
    /// </summary>
    public class CloudSimulationRecord : LorlenoPersistentObject, ICloudSimulationRecord
    {
        [Persistent("Simulation")]
        [Association]
        private Core.Simulation _simulation;
        private Guid _cPortfolioId;
        private Guid _cWorkspaceId;
        private Guid _cSimulationId;
        /// <summary>
        /// Null until the first task is registered through AddSimulationTaskRecord.
        /// </summary>
        private Guid? _latestResultId;
        private string _region;
        /// <summary>
        /// Null when no status has been recorded for the cloud simulation.
        /// </summary>
        private TaskState? _status;

        #region Constructor

        /// <summary>
        /// Constructor for persistent class.
        /// </summary>
        /// <param name="session">The XPO session.</param>
        public CloudSimulationRecord(UnitOfWork session) : base(session) { }

        /// <summary>
        /// Constructor for persistent class.
        /// </summary>
        /// <param name="session">The XPO session.</param>
        /// <param name="simulation">The local simulation.</param>
        public CloudSimulationRecord(UnitOfWork session, Core.Simulation simulation) : base(session)
        {
            // The association to the local simulation is set only through this constructor; the
            // Simulation property has no setter.
            _simulation = simulation;
        }

        #endregion

        #region Property implementation

        /// <summary>
        /// Local simulation.
        /// </summary>
        [PersistentAlias("simulation")]
        public ISimulation Simulation => _simulation;

        /// <summary>
        /// The portfolio id.
        /// </summary>
        public Guid CloudPortfolioId
        {
            get { return _cPortfolioId; }
            set { SetPropertyValue(nameof(CloudPortfolioId), ref _cPortfolioId, value); }
        }

        /// <summary>
        /// The workspace id.
        /// </summary>
        public Guid CloudWorkspaceId
        {
            get { return _cWorkspaceId; }
            set { SetPropertyValue(nameof(CloudWorkspaceId), ref _cWorkspaceId, value); }
        }

        /// <summary>
        /// The simulation id in cloud.
        /// </summary>
        public Guid CloudSimulationId
        {
            get { return _cSimulationId; }
            set { SetPropertyValue(nameof(CloudSimulationId), ref _cSimulationId, value); }
        }

        /// <summary>
        /// The latest one of the results of the simulation in cloud.
        /// </summary>
        public Guid? LatestTaskId
        {
            get { return _latestResultId; }
            set { SetPropertyValue(nameof(LatestTaskId), ref _latestResultId, value); }
        }

        /// <summary>
        /// Get or set the region of the portfolio
        /// </summary>
        public string PortfolioRegion
        {
            get { return _region; }
            set { SetPropertyValue(nameof(PortfolioRegion), ref _region, value); }
        }

        /// <summary>
        /// Get or set the status of the last simulation on cloud.
        /// </summary>
        public TaskState? Status
        {
            get
            {
                return _status;
            }
            set
            {
                // SetPropertyValue raises the change notification only when the value actually
                // changes, so XPO tracks the field as modified for saving.
                SetPropertyValue(nameof(Status), ref _status, value);
            }
        }

        #endregion

        #region Collections

        /// <summary>
        /// Aggregated makes the task records part of this record, so deleting this record deletes
        /// its task history too.
        /// </summary>
        [Association(typeof(SimulationTaskRecord)), Aggregated]
        private XPCollection<ISimulationTaskRecord> simulationTaskRecords => GetCollection<ISimulationTaskRecord>(nameof(simulationTaskRecords));
        /// <summary>
        /// Collection of the task records on this record.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ISimulationTaskRecord> SimulationTaskRecords => simulationTaskRecords;

        #endregion

        #region Public functions

        /// <summary>
        /// Register new simulation task information.
        /// </summary>
        /// <param name="dsRecord">The record of the datasnapshot against which the simulation was run. Mustn't be null</param>
        /// <param name="simSettingsRecord">The record of the simulation settings which were used to run the simulation. Mustn't be null.</param>
        /// <param name="taskId">The id of the simulation task.</param>
        /// <returns>The generated record of the task.</returns>
        public ISimulationTaskRecord AddSimulationTaskRecord(IDatasnapshotRecord dsRecord, ISimulationSettingsRecord simSettingsRecord, Guid taskId)
        {
            // A task id of Guid.Empty is rejected before any record is created, so LatestTaskId
            // never points at an empty id through this method.
            if (taskId == Guid.Empty)
            {
                throw new Exception("Task id cannot be Guid.Empty");
            }

            // The new task record is created in this record's unit of work and given this record
            // as its owner, so it joins the aggregated task collection and is committed or rolled
            // back with it.
            var newRecord = new SimulationTaskRecord(UnitOfWork, this, dsRecord, simSettingsRecord, taskId);
            // LatestTaskId is set only after the task record has been constructed, so if
            // construction throws, the latest id keeps its previous value.
            LatestTaskId = taskId;
            return newRecord;
        }

        /// <summary>
        /// Explicit implementation exposes the base IsDeleted flag through the
        /// ILorlenoPersistentObject interface.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted => IsDeleted;

        #endregion
    }
}
