using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the ServiceSituationItem Interface
    /// </summary>
    public class ServiceSituationItemContract : IServiceSituationItem
    {
        /// <summary>
        /// gets or sets the service identifier
        /// </summary>
        [JsonProperty(PropertyName = "sc_id")]
        public string ServiceId { get; set; }

        /// <summary>
        /// gets or sets the minimum value
        /// </summary>
        [JsonProperty(PropertyName = "min")]
        public double Min { get; set; }

        /// <summary>
        /// gets or sets the maximum value
        /// </summary>
        [JsonProperty(PropertyName = "max")]
        public double Max { get; set; }

        /// <summary>
        /// gets or sets a value indicating whether it zero is valid
        /// </summary>
        [JsonProperty(PropertyName = "na")]
        public bool Na { get; set; }
    }
}
