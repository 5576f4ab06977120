using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Funding;
using System;

namespace MITEZA.Simulation.Object.Implementation.Funding
{
    /// <summary>
    /// Holds one treatment entry within a budget source: its own id, the treatment's Guid and
    /// whether it is enabled.
    /// </summary>
    public class BudgetTreatmentContract : IBudgetTreatmentSource
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "treatment_id")]
        public Guid TreatmentId { get; set; }

        [JsonProperty(PropertyName = "enabled")]
        public bool Enabled { get; set; }
    }
}
