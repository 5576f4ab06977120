using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the ForceTreatment Interface
    /// </summary>
    public class ForceTreatmentContract : IForceTreatment
    {
        /// <summary>
        /// gets or sets a unique identifier for the asset.
        /// it defines the pair &lt;asset, year&gt;
        /// </summary>
        [JsonProperty(PropertyName = "a_uid")]
        public string AssetUniqueId { get; set; }

        /// <summary>
        /// gets or sets the cost for the force treatment
        /// </summary>
        [JsonProperty(PropertyName = "cost")]
        public double ForcedCost { get; set; }

        /// <summary>
        /// gets or sets a value indicating whether this one is a regular forced treatment
        /// or to cancel simulation selected
        /// </summary>
        [JsonProperty(PropertyName = "skip")]
        public bool IsSkippingPriorYear { get; set; }

        /// <summary>
        /// gets or sets the year for the force treatment
        /// </summary>
        [JsonProperty(PropertyName = "yr")]
        public int Year { get; set; }
    }
}
