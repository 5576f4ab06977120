using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Simulation;

namespace MITEZA.Simulation.Object.Implementation.Simulation
{
    /// <summary>
    /// Serializable contract class for the OpCost Interface
    /// </summary>
    public class OpCostContract : IOpCost
    {
        /// <summary>
        /// gets or sets the labor cost
        /// </summary>
        [JsonProperty(PropertyName = "labor")]
        public double LaborCost { get; set; }

        /// <summary>
        /// gets or sets the service cost
        /// </summary>
        [JsonProperty(PropertyName = "service")]
        public double ServiceCost { get; set; }

        /// <summary>
        /// gets or sets the insurance cost
        /// </summary>
        [JsonProperty(PropertyName = "insr")]
        public double InsuranceCost { get; set; }

        /// <summary>
        /// gets or sets the rent or mortgage cost
        /// </summary>
        [JsonProperty(PropertyName = "rent")]
        public double RentMortgageCost { get; set; }

        /// <summary>
        /// gets or sets the plant and equipment cost
        /// </summary>
        [JsonProperty(PropertyName = "plant")]
        public double PlantEquipmentCost { get; set; }

        /// <summary>
        /// gets or sets the other cost
        /// </summary>
        [JsonProperty(PropertyName = "other")]
        public double OtherCost { get; set; }
    }
}
