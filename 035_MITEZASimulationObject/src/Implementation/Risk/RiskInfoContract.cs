using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Interface.Risk;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Risk
{
    /// <summary>
    /// Holds the JSON contract that combines risk rating bands with the risk settings. Ratings may
    /// arrive as an array or a single object. Settings go through the same converter, so a single
    /// JSON object becomes one RiskSettingContract.
    /// </summary>
    public class RiskInfoContract : IRiskInfo
    {
        [JsonConstructor]
        public RiskInfoContract(IEnumerable<RiskRatingContract> riskratings, RiskSettingContract riskSettings)
        {
            RiskRatings = riskratings;
            RiskSettings = riskSettings;
        }

        /// <summary>
        /// Leaves both RiskRatings and RiskSettings null.
        /// </summary>
        public RiskInfoContract()
        {
        }

        [JsonConverter(typeof(JsonInterfaceConverter<IRiskRating, RiskRatingContract>))]
        [JsonProperty(PropertyName = "ratings")]
        public IEnumerable<IRiskRating> RiskRatings { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IRiskSettings, RiskSettingContract>))]
        [JsonProperty(PropertyName = "settings")]
        public IRiskSettings RiskSettings { get; set; }
    }
}
