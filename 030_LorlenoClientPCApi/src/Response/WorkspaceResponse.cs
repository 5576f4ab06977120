/*
 * Reads one workspace from JSON: its portfolio, name, description, modification time and asset
 * category, under the same asset_category keys WorkspaceContract writes.
 */
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class WorkspaceResponse : ErrorResponseModel
    {
        [JsonProperty(PropertyName = "id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "portfolio_id")]
        public Guid PortfolioId { get; set; }

        [JsonProperty(PropertyName = "portfolio_name")]
        public string PortfolioName { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// LastModified is a non-nullable DateTime, so a response without last_modified leaves it
        /// at DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "last_modified")]
        public DateTime LastModified { get; set; }

        [JsonProperty(PropertyName = "asset_category_code")]
        public string AssetIdentifierName { get; set; }
        
        [JsonProperty(PropertyName = "asset_category_custom_label")]
        public string AssetIdentifierLabel { get; set; }

        /// <summary>
        /// The count is held as a string, so it must be parsed before any arithmetic or numeric
        /// comparison.
        /// </summary>
        [JsonProperty(PropertyName = "simulation_count")]
        public string SimulationCount { get; set; }
    }
}
