using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Implementation.Variation
{
    /// <summary>
    /// Serializable contract class for the TypeBenefitVariation Interface
    /// </summary>
    public class TypeBenefitVariationContract : ITypeBenefitVariation
    {
        /// <summary>
        /// gets or sets the Tag on treatment filter
        /// </summary>
        [JsonProperty(PropertyName = "tf_id")]
        public string TreatmentFilterId { get; set; }

        /// <summary>
        /// gets or sets the effect of the variation, score on the asset
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public int Score { get; set; }

        /// <summary>
        /// gets or sets the benefit increase associated with this variation
        /// </summary>
        [JsonProperty(PropertyName = "var")]
        public double Variance { get; set; }
    }
}
