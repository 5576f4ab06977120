using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Backlog;

namespace MITEZA.Simulation.Object.Implementation.Backlog
{
    /// <summary>
    /// Holds one backlog entry: a state number and the amount allocated to it.
    /// </summary>
    public class BacklogItemContract : IBacklogItem
    {
        [JsonProperty(PropertyName = "state")]
        public int State { get; set; }

        [JsonProperty(PropertyName = "allocation")]
        public double Allocation { get; set; }
    }
}
