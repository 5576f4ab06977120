using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Funding;
using MITEZA.Simulation.Object.Implementation.Parameter;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Parameter;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation
{
    /// <summary>
    /// Serializable contract class for the Year Interface
    /// </summary>
    public class YearContract : IYear
    {
        /// <summary>
        /// Constructor. Can be tagged for serialization
        /// </summary>
        [JsonConstructor]
        public YearContract(IEnumerable<EnvironmentAdjContract> envAdj, IEnumerable<BudgetAllocationContract> budgetAllocations)
        {
            // 入参可能为 null，进行兜底
            EnvironmentAdjustments = envAdj ?? new List<EnvironmentAdjContract>(0);
            // Json.NET passes null for a constructor parameter whose key is absent, so both
            // collections fall back to empty lists here. Consumers can therefore enumerate
            // EnvironmentAdjustments and BudgetAllocations without a null check after
            // deserialization. The parameter names envAdj and budgetAllocations are matched to
            // JSON keys case-insensitively, so renaming them changes binding.
            BudgetAllocations = budgetAllocations ?? new List<BudgetAllocationContract>(0);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public YearContract()
        {
            // Only EnvironmentAdjustments is initialised by the parameterless constructor;
            // BudgetAllocations stays null until it is assigned, so code building a YearContract
            // by hand must set it before enumerating.
            EnvironmentAdjustments = new List<IEnvironmentAdjustment>();
        }

        /// <summary>
        /// Gets or sets the year
        /// </summary>
        [JsonProperty(PropertyName = "yr")]
        public int YearNum { get; set; }

        /// <summary>
        /// gets or sets the budget for the year
        /// </summary>
        [JsonProperty(PropertyName = "budget")]
        public double Budget { get; set; }

        /// <summary>
        /// gets or sets the environment adjustments
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IEnvironmentAdjustment, EnvironmentAdjContract>))]
        [JsonProperty(PropertyName = "env_adj")]
        public IEnumerable<IEnvironmentAdjustment> EnvironmentAdjustments { get; set; }

        /// <summary>
        /// gets or sets the budget allocations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IBudgetAllocation, BudgetAllocationContract>))]
        [JsonProperty(PropertyName = "budget_alcts")]
        public IEnumerable<IBudgetAllocation> BudgetAllocations { get; set; }
    }
}
