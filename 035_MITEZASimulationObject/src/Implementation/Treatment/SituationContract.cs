using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Treatment;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the Situation Interface
    /// </summary>
    public class SituationContract : ISituation
    {
        /// <summary>
        /// Constructor. Can be tagged for serialization
        /// </summary>
        [JsonConstructor]
        public SituationContract(IEnumerable<ServiceSituationItemContract> serviceTriggers, IEnumerable<TypeSituationItemContract> typeTriggers)
        {
            // The constructor assigns the incoming sequences as they arrive, so a missing "sc" or
            // "tf" key yields a null property rather than an empty list. Only the parameterless
            // constructor guarantees non-null collections.
            ServiceItems = serviceTriggers;
            // Constructor parameter names serviceTriggers and typeTriggers do not match the JSON
            // keys "sc" and "tf", so Json.NET cannot bind them by name; the values then reach the
            // properties only through the property setters after construction, which is why the
            // converters stay on the properties.
            TypeItems = typeTriggers;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SituationContract()
        {
            // Empty lists here let a situation built in code be enumerated without null checks,
            // matching what callers see when the lists are filled later.
            ServiceItems = new List<IServiceSituationItem>();
            TypeItems = new List<ITypeSituationItem>();
        }
        /// <summary>
        /// gets or sets the situation name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// gets or sets the identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// gets or sets the service items
        /// </summary>
        [JsonProperty(PropertyName = "sc")]
        [JsonConverter(typeof(JsonInterfaceConverter<IServiceSituationItem, ServiceSituationItemContract>))]
        public IEnumerable<IServiceSituationItem> ServiceItems { get; set; }

        /// <summary>
        /// gets or sets the type items
        /// </summary>
        [JsonProperty(PropertyName = "tf")]
        [JsonConverter(typeof(JsonInterfaceConverter<ITypeSituationItem, TypeSituationItemContract>))]
        public IEnumerable<ITypeSituationItem> TypeItems { get; set; }
    }
}
