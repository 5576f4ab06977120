/*
 * Carries a workspace's name, description and asset category as JSON; AssetIdentifierName and
 * AssetIdentifierLabel are written under asset_category_code and asset_category_custom_label.
 */
using Newtonsoft.Json;

namespace Lorleno.Client.PCApi.Contracts
{
    public class WorkspaceContract
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "asset_category_code")]
        public string AssetIdentifierName { get; set; }

        [JsonProperty(PropertyName = "asset_category_custom_label")]
        public string AssetIdentifierLabel { get; set; }
    }
}
