using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Funding;
using System;

namespace MITEZA.Simulation.Object.Implementation.Funding
{
    /// <summary>
    /// Holds one treatment's share of a budget: rate, minimum rate and allocation method.
    /// </summary>
    public class TreatmentAllocationContract : ITreatmentAllocation
    {
        public TreatmentAllocationContract()
        {
        }

        [JsonProperty(PropertyName = "rate")]
        public double Rate { get; set; }

        [JsonProperty(PropertyName = "min_rate")]
        public double MinRate { get; set; }

        /// <summary>
        /// Stored as a raw int, so callers must convert and validate it, for example with
        /// TryGetEnum.
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public int Method { get; set; }

        [JsonProperty(PropertyName = "treatment_id")]
        public Guid TreatmentId { get; set; }
    }
}
