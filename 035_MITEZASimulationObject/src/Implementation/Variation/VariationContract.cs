using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Implementation.Variation
{
    /// <summary>
    /// Serializable contract class for the Variation Interface
    /// </summary>
    public class VariationContract : IVariation
    {
        /// <summary>
        /// gets or sets the variation identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// When variation is on a benefit, the value is the benefit increase associated with this variation
        /// When variation is a on time, the value is the life increase associated with this variation.
        /// </summary>
        [JsonProperty(PropertyName = "var")]
        public double Variance { get; set; }

        /// <summary>
        /// Score shares the JSON key "state" with TypeBenefitVariationContract and
        /// CostRecordContract, so the same integer score field is read the same way across these
        /// contracts. Changing the key here breaks only this contract's binding.
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public int Score { get; set; }
    }
}
