using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the SkipForceTreatment Interface
    /// </summary>
    public class SkipForceTreatmentContract : ISkipForceTreatment
    {
        /// <summary>
        /// gets or sets the treatment identifier to skip the year
        /// </summary>
        [JsonProperty(PropertyName = "t_id")]
        public string TreatmentId { get; set; }

        /// <summary>
        /// gets or sets the year or years to skip the treatment
        /// </summary>
        [JsonProperty(PropertyName = "yrs")]
        public int[] Years { get; set; }
    }
}
