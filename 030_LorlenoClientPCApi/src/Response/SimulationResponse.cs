/*
 * Reads back a simulation's ID along with the same name and description keys that
 * SimulationContract sends.
 */
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class SimulationResponse : ErrorResponseModel
    {
        [JsonProperty(PropertyName = "id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
