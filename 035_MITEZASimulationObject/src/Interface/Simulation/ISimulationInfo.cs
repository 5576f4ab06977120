/*
 * Settings for one simulation run. They cover names and ids, data culture and measure unit,
 * operating costs, risk information and backlog allocations, and they record the behaviour and
 * strategy choices as plain integers. SimulationMode and TriggerOption are ints here, so they hold
 * numbers rather than the enum types of the same name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Backlog;
using MITEZA.Simulation.Object.Interface.Risk;

namespace MITEZA.Simulation.Object.Interface.Simulation
{
    public interface ISimulationInfo
    {
        /// <summary>
        /// Each backlog allocation groups its backlog items under one service index id.
        /// </summary>
        IEnumerable<IBacklogAllocation> BacklogAllocations { get; set; }
        /// <summary>
        /// This configuration used for asset workshop calculation in UI client
        /// </summary>
        [JsonIgnore]
        IEnumerable<IServicesWeight> ServicesWeights { get; set; }
        int SimulationBehaviour { get; set; }
        int OptimisationBehaviour { get; set; }
        int BenefitStrategyOption { get; set; }
        int DegradationStrategyOption { get; set; }
        int SimulationMode { get; set; }
        int OciBandingType { get; set; }
        string SimulationId { get; set; }
        string SimulationName { get; set; }
        string DataName { get; set; }
        string StrategyName { get; set; }
        string ModelName { get; set; }
        string DataCulture { get; set; }
        string NetworkMeasureUnit { get; set; }
        bool SCO { get; set; }
        int TriggerOption { get; set; }
        IOpCost OpCosts { get; set; }
        /// <summary>
        /// Analysis has data of Consequences of Failure(COF)
        /// </summary>
        bool DataHasCoF { get; set; }
        IRiskInfo RiskInfo { get; set; }
        string BasedOn_ServiceName { get; set; }
        /// <summary>
        /// BacklogThreshold is an integer, so it cannot hold a fractional threshold.
        /// </summary>
        int BacklogThreshold { get; set; }
    }
}
