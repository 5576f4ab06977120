using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Holds an asset's type state. The JSON key "raw" fills the State property, and the id string
    /// is interned while deserialising.
    /// </summary>
    public class TypeDataContract : ITypeData
    {
        [JsonProperty(PropertyName = "id")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "raw")]
        public int State { get; set; }
    }
}
