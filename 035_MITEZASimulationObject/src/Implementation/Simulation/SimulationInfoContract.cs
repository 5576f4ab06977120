using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Backlog;
using MITEZA.Simulation.Object.Implementation.Risk;
using MITEZA.Simulation.Object.Interface.Backlog;
using MITEZA.Simulation.Object.Interface.Risk;
using MITEZA.Simulation.Object.Interface.Simulation;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Simulation
{
    /// <summary>
    /// Serializable contract class for the SimulationInfo Interface
    /// </summary>
    public class SimulationInfoContract : ISimulationInfo
    {
        /// <summary>
        /// Constructor. Can be tagged for serialization
        /// </summary>
        [JsonConstructor]
        public SimulationInfoContract(IEnumerable<ServicesWeightContract> servicesWeight, IEnumerable<IBacklogAllocation> backlogAllocations, OpCostContract opCost, RiskInfoContract riskInfo)
        {
            // The constructor accepts backlogAllocations as the interface type IBacklogAllocation
            // rather than a concrete contract, unlike the other parameters. The property converter
            // maps to BacklogAllocationContract when the value is set through the setter.
            // Parameter names servicesWeight and opCost differ from keys "services_wghts" and
            // "op_cost", so those values arrive through the setters after construction.
            ServicesWeights = servicesWeight;
            RiskInfo = riskInfo;
            OpCosts = opCost;
            BacklogAllocations = backlogAllocations;
        }

        /// <summary>
        /// Constructor.1. Can be tagged for serialization
        /// </summary>
        public SimulationInfoContract(IEnumerable<ServicesWeightContract> servicesWeight)
        {
            // This overload sets only ServicesWeights; RiskInfo, OpCosts and BacklogAllocations
            // stay null, so callers using it must assign them before use.
            ServicesWeights = servicesWeight;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SimulationInfoContract()
        {
            // The parameterless constructor gives non-null ServicesWeights, RiskInfo and OpCosts,
            // but BacklogAllocations is still left null.
            ServicesWeights = new List<IServicesWeight>();
            RiskInfo = new RiskInfoContract();
            OpCosts = new OpCostContract();
        }
        /// <summary>
        /// gets or sets the behaviour at simulation
        /// </summary>
        [JsonProperty(PropertyName = "sim_bviour")]
        public int SimulationBehaviour { get; set; }

        /// <summary>
        /// gets or sets the behaviour at optimization
        /// </summary>
        [JsonProperty(PropertyName = "opt_bviour")]
        public int OptimisationBehaviour { get; set; }

        /// <summary>
        /// gets or sets the strategy at the selection of benefits
        /// </summary>
        [JsonProperty(PropertyName = "bef_strategy")]
        public int BenefitStrategyOption { get; set; }

        /// <summary>
        /// gets or sets the strategy at the selection of degradations
        /// </summary>
        [JsonProperty(PropertyName = "deg_strategy")]
        public int DegradationStrategyOption { get; set; }

        /// <summary>
        /// gets or sets the simulation mode
        /// </summary>
        [JsonProperty(PropertyName = "sim_mode")]
        public int SimulationMode { get; set; }

        /// <summary>
        /// gets or sets the simulation identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string SimulationId { get; set; }

        /// <summary>
        /// gets or sets the simulation name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string SimulationName { get; set; }

        /// <summary>
        /// gets or sets the simulation services weights
        /// </summary>
        [JsonProperty(PropertyName = "services_wghts")]
        [JsonConverter(typeof(JsonInterfaceConverter<IServicesWeight, ServicesWeightContract>))]
        public IEnumerable<IServicesWeight> ServicesWeights { get; set; }

        /// <summary>
        /// gets or sets the data name
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public string DataName { get; set; }

        /// <summary>
        /// gets or sets the strategy name
        /// </summary>
        [JsonProperty(PropertyName = "strategy")]
        public string StrategyName { get; set; }

        /// <summary>
        /// gets or sets the model name
        /// </summary>
        [JsonProperty(PropertyName = "model")]
        public string ModelName { get; set; }

        /// <summary>
        /// gets or sets the culture code
        /// </summary>
        [JsonProperty(PropertyName = "culture")]
        public string DataCulture { get; set; }

        /// <summary>
        /// gets or sets the network measure unit
        /// </summary>
        [JsonProperty(PropertyName = "nm_unit")]
        public string NetworkMeasureUnit { get; set; }

        /// <summary>
        /// gets or sets the SCO value
        /// </summary>
        [JsonProperty(PropertyName = "sco")]
        public bool SCO { get; set; }

        /// <summary>
        /// gets or sets trigger option for just-in-time type changes to columns
        /// </summary>
        [JsonProperty(PropertyName = "trigger_opt")]
        public int TriggerOption { get; set; }

        /// <summary>
        /// gets or sets the risk information
        /// </summary>
        [JsonProperty(PropertyName = "risk_info")]
        [JsonConverter(typeof(JsonInterfaceConverter<IRiskInfo, RiskInfoContract>))]
        public IRiskInfo RiskInfo { get; set; }

        /// <summary>
        /// gets or sets the operator cost
        /// </summary>
        [JsonProperty(PropertyName = "op_cost")]
        [JsonConverter(typeof(JsonInterfaceConverter<IOpCost, OpCostContract>))]
        public IOpCost OpCosts { get; set; }

        /// <summary>
        /// gets or sets a value indicating whether this data has CoF
        /// </summary>
        [JsonProperty(PropertyName = "has_cof")]
        public bool DataHasCoF { get; set; }

        /// <summary>
        /// gets or sets the oci banding data type
        /// </summary>
        [JsonProperty(PropertyName = "band_type")]
        public int OciBandingType { get; set; }

        /// <summary>
        /// The property name BasedOn_ServiceName is kept as it stands; only the key
        /// "service_base_name" matters for serialization, so renaming the property is safe while
        /// changing the key is not.
        /// </summary>
        [JsonProperty(PropertyName = "service_base_name")]
        public string BasedOn_ServiceName { get; set; }

        /// <summary>
        /// gets or sets the backlog allocations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IBacklogAllocation, BacklogAllocationContract>))]
        [JsonProperty(PropertyName = "backlog_allocations")]
        public IEnumerable<IBacklogAllocation> BacklogAllocations { get; set; }


        /// <summary>
        /// BacklogThreshold is an integer, so JSON values with a fractional part will not bind to
        /// it.
        /// </summary>
        [JsonProperty(PropertyName = "backlog_thr")]
        public int BacklogThreshold { get; set; }
    }
}
