using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Holds one service index entry: an integer weight and the id of the service it refers to.
    /// </summary>
    public class ServiceIndexItemContract : IServiceIndexItem
    {
        [JsonProperty(PropertyName = "w")]
        public int Weight { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string ServiceId { get; set; }
    }
}
