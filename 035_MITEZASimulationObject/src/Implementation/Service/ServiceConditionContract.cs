using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Variation;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Variation;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Service
{
    /// <summary>
    /// Serializable contract class for the ServiceCondition Interface
    /// </summary>
    public class ServiceConditionContract : IServiceCondition
    {
        /// <summary>
        /// Constructor. Can be tagged for serialization
        /// </summary>
        [JsonConstructor]
        public ServiceConditionContract(IEnumerable<VariationContract> variation, IEnumerable<CostRecordContract> scoreCosts)
        {
            // No null fallback is applied: a missing "lcvs" or "costs" key leaves the property
            // null. The parameter names variation and scoreCosts differ from those keys, so the
            // values normally arrive through the property setters and their converters after
            // construction.
            LifeCycleVariations = variation;
            // The parameterless constructor also leaves both collections null, so code building a
            // ServiceConditionContract directly must assign LifeCycleVariations and ScoreCosts
            // before enumerating them.
            ScoreCosts = scoreCosts;
        }
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ServiceConditionContract()
        {
        }
        /// <summary>
        /// gets or sets the rule identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// gets or sets the rule name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// gets or sets the life cycle variations associated
        /// </summary>
        [JsonProperty(PropertyName = "lcvs")]
        [JsonConverter(typeof(JsonInterfaceConverter<IVariation, VariationContract>))]
        public IEnumerable<IVariation> LifeCycleVariations { get; set; }

        /// <summary>
        /// gets or sets the score costs records
        /// </summary>
        [JsonProperty(PropertyName = "costs")]
        [JsonConverter(typeof(JsonInterfaceConverter<ICostRecord, CostRecordContract>))]
        public IEnumerable<ICostRecord> ScoreCosts { get; set; }

        /// <summary>
        /// gets or sets the rule hierarchy value
        /// </summary>
        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        /// <summary>
        /// gets or sets the weight value
        /// </summary>
        [JsonProperty(PropertyName = "weight")]
        public int Weight { get; set; }

        /// <summary>
        /// gets or sets the userLimit score value
        /// </summary>
        [JsonProperty(PropertyName = "ul")]
        public int UL { get; set; }

        /// <summary>
        /// gets or sets the degradation profile name
        /// </summary>
        [JsonProperty(PropertyName = "dp_name")]
        public string DegradationProfileName { get; set; }

        /// <summary>
        /// gets or sets the degradation strategy option
        /// </summary>
        [JsonProperty(PropertyName = "deg_strategy")]
        public int DegradationStrategy { get; set; }

        /// <summary>
        /// gets or sets the label on the state for PAMS
        /// </summary>
        [JsonProperty(PropertyName = "labels")]
        public string[] Labels { get; set; }
    }
}
