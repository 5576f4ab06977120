using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Serializable contract class for the CostRecord Interface
    /// </summary>
    public class CostRecordContract : ICostRecord
    {
        /// <summary>
        /// gets or sets score value
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public int Score { get; set; }

        /// <summary>
        /// gets or sets maintenance cost
        /// </summary>
        [JsonProperty(PropertyName = "mcost")]
        public double MaintenanceCost { get; set; }

        /// <summary>
        /// gets or sets user cost
        /// </summary>
        [JsonProperty(PropertyName = "ucost")]
        public double UserCost { get; set; }
    }
}
