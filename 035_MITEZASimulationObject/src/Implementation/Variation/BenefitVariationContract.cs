using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Variation;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Variation
{
    /// <summary>
    /// Serializable contract class for the BenefitVariation Interface
    /// </summary>
    public class BenefitVariationContract : IBenefitVariation
    {
        /// <summary>
        /// Constructor. Can be tagged for serialization
        /// </summary>
        [JsonConstructor]
        public BenefitVariationContract(IEnumerable<TypeBenefitVariationContract> typebv, IEnumerable<RiskBenefitVariationContract> riskbv)
        {
            // Unlike YearContract, no null fallback is applied here: an absent key leaves the
            // property null, and callers must check before enumerating. The parameters are typed
            // to the concrete contracts so Json.NET can construct the elements.
            TypeBenefitVariation = typebv;
            // The parameterless constructor leaves both collections null as well, so an instance
            // built in code has no empty default.
            RiskBenefitVariation = riskbv;
        }
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BenefitVariationContract()
        {
        }

        /// <summary>
        /// gets or sets the type benefit variations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<ITypeBenefitVariation, TypeBenefitVariationContract>))]
        [JsonProperty(PropertyName = "tf_bv")]
        public IEnumerable<ITypeBenefitVariation> TypeBenefitVariation { get; set; }

        /// <summary>
        /// gets or sets the risk benefit variations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IRiskBenefitVariation, RiskBenefitVariationContract>))]
        [JsonProperty(PropertyName = "risk_bv")]
        public IEnumerable<IRiskBenefitVariation> RiskBenefitVariation { get; set; }
    }
}
