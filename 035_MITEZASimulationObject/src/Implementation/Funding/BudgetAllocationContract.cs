using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Funding;
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Funding
{
    /// <summary>
    /// Holds the JSON contract for one budget source's allocation: a rate, a budget id, a hierarchy
    /// and per-treatment allocations. Treatment allocations may arrive as an array or as a single
    /// object.
    /// </summary>
    public class BudgetAllocationContract : IBudgetAllocation
    {
        [JsonConstructor]
        public BudgetAllocationContract(IEnumerable<TreatmentAllocationContract> treatmentAllocations)
        {
            // A missing list becomes an empty list, so callers can enumerate without a null check.
            TreatmentAllocation = treatmentAllocations ?? new List<TreatmentAllocationContract>(0);
        }

        /// <summary>
        /// Unlike the JSON constructor, this leaves TreatmentAllocation null.
        /// </summary>
        public BudgetAllocationContract()
        {
        }

        [JsonProperty(PropertyName = "rate")]
        public double Rate { get; set; }

        [JsonProperty(PropertyName = "budget_id")]
        public Guid BudgetSourceId { get; set; }

        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<ITreatmentAllocation, TreatmentAllocationContract>))]
        [JsonProperty(PropertyName = "treatment_alcts")]
        public IEnumerable<ITreatmentAllocation> TreatmentAllocation { get; set; }
    }
}
