using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Service;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Holds the JSON contract for a service index: id, name, description, a raw method number,
    /// weighted item records and labels. Both constructors set Labels to an empty array. The
    /// parameterless constructor also gives an empty ItemRecords list. The JSON constructor stores
    /// whatever items it receives, null included.
    /// </summary>
    public class ServiceIndexContract : IServiceIndex
    {
        [JsonConstructor]
        public ServiceIndexContract(IEnumerable<ServiceIndexItemContract> items)
        {
            ItemRecords = items;
            Labels = new string[0];
        }

        public ServiceIndexContract()
        {
            ItemRecords = new List<IServiceIndexItem>();
            Labels = new string[0];
        }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "desc")]
        public string Description { get; set; }

        /// <summary>
        /// Stored as a raw int rather than an enum; callers convert it themselves.
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public int SiMethod { get; set; }

        /// <summary>
        /// The converter accepts an array of items or a single item object.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        [JsonConverter(typeof(JsonInterfaceConverter<IServiceIndexItem, ServiceIndexItemContract>))]
        public IEnumerable<IServiceIndexItem> ItemRecords { get; set; }

        [JsonProperty(PropertyName = "labels")]
        public string[] Labels { get; set; }
    }
}
