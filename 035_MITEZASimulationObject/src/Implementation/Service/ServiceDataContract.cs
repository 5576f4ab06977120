using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Service;
using System;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Holds one service reading for an asset: the raw value, the degradation profile name, an
    /// optional life and the rating date. The id and profile name are interned while deserialising.
    /// </summary>
    public class ServiceDataContract : IServiceData
    {
        [JsonProperty(PropertyName = "id")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "raw")]
        public double RawValue { get; set; }

        [JsonProperty(PropertyName = "dp_name")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string DegProfile { get; set; }

        /// <summary>
        /// Nullable, so a missing or null "life" stays null instead of becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "life")]
        public double? Life { get; set; }

        [JsonProperty(PropertyName = "rate_date")]
        public DateTime RatingDate { get; set; }
    }
}
