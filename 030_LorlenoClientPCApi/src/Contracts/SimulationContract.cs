/*
 * Carries a simulation's name and description, serialized by Newtonsoft under the keys "name" and
 * "description".
 */
using Newtonsoft.Json;

namespace Lorleno.Client.PCApi.Contracts
{
    public class SimulationContract
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
