using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Implementation.Variation
{
    /// <summary>
    /// Serializable contract class for the RiskBenefitVariation Interface
    /// </summary>
    public class RiskBenefitVariationContract : IRiskBenefitVariation
    {
        /// <summary>
        /// gets or sets the maximum value of cof model
        /// </summary>
        [JsonProperty(PropertyName = "max")]
        public double MaxCof { get; set; }

        /// <summary>
        /// gets or sets the minimum value of cof model
        /// </summary>
        [JsonProperty(PropertyName = "min")]
        public double MinCof { get; set; }

        /// <summary>
        /// gets or sets the benefit increase associated with this variation
        /// </summary>
        [JsonProperty(PropertyName = "var")]
        public double Variance { get; set; }
    }
}
