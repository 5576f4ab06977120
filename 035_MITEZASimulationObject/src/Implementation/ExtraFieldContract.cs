/*
 * Holds one extra name and value field attached to an asset.
 */
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface;

namespace MITEZA.Simulation.Object.Implementation
{
    public class ExtraFieldContract : IExtraField
    {
        /// <summary>
        /// Id and DisplayName go through JsonAutoStringInternConverter; Value uses default string
        /// handling.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string DisplayName { get; set; }

        [JsonProperty(PropertyName = "val")]
        public string Value { get; set; }
    }
}
