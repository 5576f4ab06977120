/*
 * Persists the link between a local Simulation and a cloud simulation-settings entry, storing the
 * settings and portfolio identifiers beside it. SimulationTaskRecord copies the settings
 * identifier when a task is created, so a task refers to the settings by value rather than through
 * this object.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using DevExpress.Xpo;
using ISimulation = Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation;
using Simulation = Lorleno.Client.BusinessEntity.Predictor.Core.Simulation;

using ISimulationSettingsRecord = Lorleno.Client.BusinessEntity.Interfaces.Cloud.ISimulationSettingsRecord;

namespace Lorleno.Client.BusinessEntity.Predictor.Cloud
{
    public class SimulationSettingsRecord : LorlenoPersistentObject, ISimulationSettingsRecord
    {
        #region Private Fields
        /// <summary>
        /// Stored in column Simulation and paired through the association with the matching end on
        /// Core.Simulation.
        /// </summary>
        [Persistent( "Simulation" )]
        [Association]
        private Core.Simulation simulation;
        private Guid cloudSimSettingsId;
        private Guid cloudPortfolioId;
        #endregion

        #region Constructors
        public SimulationSettingsRecord( UnitOfWork unitOfWork )
            : base( unitOfWork )
        {
        }

        public SimulationSettingsRecord( UnitOfWork unitOfWork, ISimulation simulation )
            : base( unitOfWork )
        {
            this.Simulation = simulation;
        }


        #endregion

        #region Public Properties
        [PersistentAlias( "simulation" )]
        public ISimulation Simulation
        {
            get => simulation;
            // Casts to Core.Simulation, so another ISimulation implementation throws
            // InvalidCastException. nameof(Core.Simulation) yields "Simulation", the same text as
            // this property's name.
            set => SetPropertyValue( nameof(Core.Simulation), ref simulation, (Core.Simulation)value );
        }

        public Guid CloudSimSettingsId
        {
            get => cloudSimSettingsId;
            set => SetPropertyValue( nameof( CloudSimSettingsId ), ref cloudSimSettingsId, value );
        }

        public Guid CloudPortfolioId
        {
            get => cloudPortfolioId;
            set => SetPropertyValue( nameof( CloudPortfolioId ), ref cloudPortfolioId, value );
        }

        #endregion


    }
}
