using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Implementation.Variation
{
    /// <summary>
    /// Serializable contract class for the Variation Info Interface
    /// </summary>
    public class VariationInfoContract : IVariationInfo
    {
        /// <summary>
        /// gets or sets the variation identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// gets or sets the variation name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
}
