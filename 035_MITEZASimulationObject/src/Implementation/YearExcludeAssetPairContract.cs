using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface;

namespace MITEZA.Simulation.Object.Implementation
{
    /// <summary>
    /// Serializable contract class for the YearExcludeAssetPair Interface
    /// </summary>
    public class YearExcludeAssetPairContract : IYearExcludeAssetPair
    {
        /// <summary>
        ///  gets or sets the year
        /// </summary>
        [JsonProperty(PropertyName = "yr")]
        public int Year { get; set; }

        /// <summary>
        /// gets or sets the asset unique identifier
        /// </summary>
        [JsonProperty(PropertyName = "a_uid")]
        public string AssetUniqueId { get; set; }
    }
}
