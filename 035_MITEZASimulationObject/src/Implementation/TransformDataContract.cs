/*
 * Holds the result of a data transform: the assets, their overall count and network-measure total,
 * and a nested map of service distributions.
 */
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.TransformData;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation
{
    public class TransformDataContract : ITransformData
    {
        /// <summary>
        /// Both collections start empty, so new instances can be filled without null checks.
        /// </summary>
        public TransformDataContract()
        {
            Assets = new List<IAsset>();
            ServiceDistribution = new Dictionary<string, Dictionary<int, IServiceDistribution>>();
        }

        [JsonProperty(PropertyName = "assets")]
        public IEnumerable<IAsset> Assets { get; set; }

        [JsonProperty(PropertyName = "a_count")]
        public int TotalAssets { get; set; }

        [JsonProperty(PropertyName = "total_nm")]
        public double TotalNetworkMeasures { get; set; }

        /// <summary>
        /// Outer key is a string and inner key an int, each leading to one distribution entry.
        /// Unlike the other contracts, neither this map nor Assets carries an interface converter
        /// attribute.
        /// </summary>
        [JsonProperty(PropertyName = "sc_dists")]
        public Dictionary<string, Dictionary<int, IServiceDistribution>> ServiceDistribution { get; set; }
    }
}
