/*
 * Persists the link between a local Data object and a cloud data snapshot, with the snapshot and
 * portfolio identifiers stored beside it. Simulation task records point back here through their
 * DatasnapshotRecord reference. That reference pairs with the aggregated collection below, so the
 * tasks run against a snapshot can be reached from it.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Cloud;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Data = Lorleno.Client.BusinessEntity.Predictor.Core.Data;

namespace Lorleno.Client.BusinessEntity.Predictor.Cloud
{
    public class DatasnapshotRecord : LorlenoPersistentObject, IDatasnapshotRecord
    {
        #region Private Fields
        /// <summary>
        /// Stored in column Data and paired by the association with the matching end on Core.Data;
        /// the public Data property reads and writes it.
        /// </summary>
        [Persistent( "Data" )]
        [Association]
        private Core.Data data;
        private Guid cloudDatasnapshotId;
        private Guid cloudPortfolioId;
        #endregion

        #region Constructors
        public DatasnapshotRecord( UnitOfWork unitOfWork )
            : base( unitOfWork )
        {
        }

        public DatasnapshotRecord( UnitOfWork unitOfWork, IData data )
            : base( unitOfWork )
        {
            this.Data = data;
        }



        #endregion

        #region Public Properties
        [PersistentAlias( "data" )]
        public IData Data
        {
            get => data;
            // Casts to the concrete Core.Data, so an IData of any other class throws
            // InvalidCastException; null passes the cast and clears the link.
            set => SetPropertyValue( nameof(Data), ref data, (Core.Data)value );
        }

        public Guid CloudDatasnapshotId
        {
            get => cloudDatasnapshotId;
            set => SetPropertyValue( nameof( CloudDatasnapshotId ), ref cloudDatasnapshotId, value );
        }

        public Guid CloudPortfolioId
        {
            get => cloudPortfolioId;
            set => SetPropertyValue( nameof( CloudPortfolioId ), ref cloudPortfolioId, value );
        }

        /// <summary>
        /// Aggregated, so deleting this record also deletes the task records in it. A task record
        /// enters the list when its DatasnapshotRecord is set to this object.
        /// </summary>
        [Association( typeof( SimulationTaskRecord ) )]
        [Aggregated]
        private XPCollection<ISimulationTaskRecord> simulationTaskRecords
        {
            get => GetCollection<ISimulationTaskRecord>( nameof(simulationTaskRecords ));
        }

        /// <summary>
        /// Exposed only as IEnumerable, so callers read the tasks here and attach new ones from the
        /// task side.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ISimulationTaskRecord> SimulationTaskRecords => simulationTaskRecords;

        #endregion


    }
}
