/*
 * One named degradation pattern: an ID, a name, a description and a sequence of states
 * deserialized as DegradationStateContract items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Degradation;

namespace MITEZA.Simulation.Object.Implementation
{
    public class DegradationPatternContract : IDegPatternContract 
    {

        public DegradationPatternContract()
        {
        }

        /// <summary>
        /// Json.NET supplies the states through this constructor; with the parameterless
        /// constructor, or when no states are given, DegStates stays null.
        /// </summary>
        [JsonConstructor]
        public DegradationPatternContract(IEnumerable<DegradationStateContract> degradationState)
        {
            DegStates = degradationState;
        }

        [JsonProperty(PropertyName = "id")]
        public string Oid { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "desc")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "states")]
        [JsonConverter(typeof(JsonInterfaceConverter<IDegStateContract, DegradationStateContract>))]
        public IEnumerable<IDegStateContract> DegStates { get; set; }
    }
}
