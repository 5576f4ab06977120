/*
 * Request shapes for the asset endpoints: paging, option flags, serialization settings and filter
 * descriptions made of a value, a match type and sort settings.
 */
using System.Collections.Generic;

namespace Lorleno.Client.CysalixEssentials.Contracts
{
    public class RetrieveAssetsContract
    {
        public AssetOptions Options { get; set; }
        public AssetPage Page { get; set; }
        public SerializationOptions SerializationOptions { get; set; }
    }
    public class AssetOptions
    {
        /// <summary>
        /// These flags are plain bools, so any left unset are sent as false when SearchContract is
        /// posted as JSON.
        /// </summary>
        public bool PopulateCustomFields { get; set; }
        public bool PopulateMedium { get; set; }
        public bool PopulateMeterReadings { get; set; }
        public bool PopulateSPAssets { get; set; }
        public bool PopulateCrews { get; set; }
        public int TotalItems { get; set; }
        /// <summary>
        /// SearchAssetCount sets this to the text TotalObjectCount and leaves every other option at
        /// its default.
        /// </summary>
        public string TotalObjectCountOption { get; set; }
    }
    public class AssetPage
    {
        /// <summary>
        /// SearchAssetCount always asks for page 1, while the export URL counts pages from 0.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
    public class ParentAssetFilter
    {
        public List<AssetFilter> Filters { get; set; }
        public bool SortDescending { get; set; }
        public bool IsOrConditional { get; set; }
        public bool SortByIndex { get; set; }
    }
    public class AssetFilter
    {
        public string Value { get; set; }
        public string MatchType { get; set; }
        public bool SortDescending { get; set; }
        public bool IsOrConditional { get; set; }
        public int SortByIndex { get; set; }
    }
}
