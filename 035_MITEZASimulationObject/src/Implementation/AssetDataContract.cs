/*
 * Wraps a versioned list of assets together with a scaling-method code and a count, as one JSON
 * document.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface;

namespace MITEZA.Simulation.Object.Implementation
{
    public class AssetDataContract : IAssetData
    {
        /// <summary>
        /// Json.NET passes the asset array here; a null value leaves Assets null.
        /// </summary>
        [JsonConstructor]
        public AssetDataContract(IEnumerable<AssetContract> assets)
        {
            Assets = assets;
        }

        public AssetDataContract()
        {
        }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        [JsonProperty(PropertyName = "assets")]
        [JsonConverter(typeof(JsonInterfaceConverter<IAsset, AssetContract>))]
        public IEnumerable<IAsset> Assets { get; set; }

        [JsonProperty(PropertyName = "scale_method")]
        public int ScalingMethod { get; set; }

        /// <summary>
        /// AssetCount is serialized on its own and is not computed from Assets in this class.
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        public int AssetCount { get; set; }
    }
}
