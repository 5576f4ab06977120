using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Backlog;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Backlog
{
    /// <summary>
    /// Holds the JSON contract that pairs backlog items with a service index id, read from the keys
    /// "items" and "si_id".
    /// </summary>
    public class BacklogAllocationContract : IBacklogAllocation
    {
        [JsonConstructor]
        public BacklogAllocationContract(IEnumerable<IBacklogItem> backlogItems)
        {
            BacklogItems = backlogItems;
        }

        /// <summary>
        /// Leaves BacklogItems null until a value is assigned.
        /// </summary>
        public BacklogAllocationContract()
        {
        }

        /// <summary>
        /// The converter accepts either an array of items or a single item object.
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IBacklogItem, BacklogItemContract>))]
        [JsonProperty(PropertyName = "items")]
        public IEnumerable<IBacklogItem> BacklogItems { get; set; }

        [JsonProperty(PropertyName = "si_id")]
        public string ServiceIndexId { get; set; }
    }
}
