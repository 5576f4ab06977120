using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Parameter;

namespace MITEZA.Simulation.Object.Implementation.Parameter
{
    /// <summary>
    /// Holds the current usage of one environmental parameter. Its id string is interned while
    /// deserialising, so repeated ids share memory.
    /// </summary>
    public class EnvironmentParameterContract : IEnvironmentParameter
    {
        [JsonProperty(PropertyName = "id")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "usg")]
        public double CurrentUsage { get; set; }
    }
}
