using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the EffectItem Interface
    /// </summary>
    public class EffectItemContract : IEffectItem
    {
        /// <summary>
        /// gets or sets the service condition identifier
        /// </summary>
        [JsonProperty(PropertyName = "sc_id")]
        public string ServiceConditionId { get; set; }

        /// <summary>
        /// gets or sets the minimum cost value
        /// </summary>
        [JsonProperty(PropertyName = "min")]
        public double Min { get; set; }

        /// <summary>
        /// gets or sets the maximum cost value
        /// </summary>
        [JsonProperty(PropertyName = "max")]
        public double Max { get; set; }

        /// <summary>
        /// gets or sets the offset value
        /// </summary>
        [JsonProperty(PropertyName = "offset")]
        public double Offset { get; set; }

        /// <summary>
        /// gets or sets the mapping threshold value
        /// </summary>
        [JsonProperty(PropertyName = "thr")]
        public double Threshold { get; set; }

        /// <summary>
        /// gets or sets the effect method
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public int EfMethod { get; set; }
    }
}
