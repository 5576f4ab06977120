using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the TreatmentImpact Interface
    /// </summary>
    public class TreatmentImpactContract : ITreatmentImpact
    {
        /// <summary>
        /// gets or sets the network level identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// gets or sets the impact value
        /// </summary>
        [JsonProperty(PropertyName = "imp")]
        public double Impact { get; set; }
    }
}
