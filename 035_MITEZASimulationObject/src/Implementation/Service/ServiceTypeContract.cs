using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Holds the JSON contract for a service type: id, name, hierarchy and an array of labels, read
    /// from the keys "id", "name", "hr" and "labels".
    /// </summary>
    public class ServiceTypeContract : IServiceType
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "labels")]
        public string[] Labels { get; set; }

        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }
    }
}
