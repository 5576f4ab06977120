/*
 * Describes a spatial upload as three strings under snake_case JSON keys: the method, the format
 * (held in SpatialFormat) and the column that holds each asset's unique ID.
 */
using Newtonsoft.Json;

namespace Lorleno.Client.PCApi.Contracts
{
    public class UploadSpatialContract
    {
        [JsonProperty(PropertyName = "method")]
        public string Method { get; set; }

        [JsonProperty(PropertyName = "format")]
        public string SpatialFormat { get; set; }

        [JsonProperty(PropertyName = "unique_asset_id_column")]
        public string UniqueAssetIdColumn { get; set; }
    }
}
