using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Simulation;

namespace MITEZA.Simulation.Object.Implementation.Simulation
{
    /// <summary>
    /// Serializable contract class for the ServicesWeight Interface
    /// </summary>
    public class ServicesWeightContract : IServicesWeight
    {
        /// <summary>
        /// gets or sets the rule identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string ServiceId { get; set; }

        /// <summary>
        /// gets or sets the weight value
        /// </summary>
        [JsonProperty(PropertyName = "w")]
        public double Weight { get; set; }
    }
}
