/*
 * Asset record shapes that Json.NET fills from the export response by matching JSON names to these
 * property names. AssetResponseContract inherits AssetFilterableFields, so one export item fills
 * both sets of properties, and it also carries a custom field list and serialization settings.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Client.CysalixEssentials.Contracts
{
    /// <summary>
    /// Serialization settings as they arrive with a record: whether nulls are included and which
    /// properties are listed.
    /// </summary>
    public class SerializationOptions
    {
        public bool? IncludeNulls { get; set; }
        public List<string> IncludeProperties { get; set; }
    }
    /// <summary>
    /// One custom field entry kept as text: its name, its value and a FieldOption string.
    /// </summary>
    public class CustomField
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string FieldOption { get; set; }
    }
    /// <summary>
    /// Nullable value types let an absent or null JSON value stay null instead of becoming 0, false
    /// or DateTime.MinValue, so callers can tell missing data from real zeros.
    /// </summary>
    public class AssetResponseContract : AssetFilterableFields
    {
        public SerializationOptions SerializationOptions { get; set; }
        public int? AssetStatusCategory { get; set; }
        public int? ParentLocationId { get; set; }
        public string ParentAssetName { get; set; }
        public string ParentLocationName { get; set; }
        public string RegionName { get; set; }
        public string RegionNo { get; set; }
        /// <summary>
        /// Dates are parsed by Json.NET from the response text; no time zone conversion is done
        /// anywhere in this code.
        /// </summary>
        public DateTime? PlacedOn { get; set; }
        public DateTime? RemovedOn { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public DateTime? ConditionDate { get; set; }
        public DateTime? EstimatedReplacementDate { get; set; }
        public double? TotalCost { get; set; }
        public double? TotalHours { get; set; }
        public double? TotalDowntime { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastModifiedOn { get; set; }
        public int? GisLayerId { get; set; }
        public string GisLayerName { get; set; }
        public string GisGlobalId { get; set; }
        public string CorrelationId { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public string LocationPath { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// Null when the response carries no custom field list, so callers must check before
        /// iterating.
        /// </summary>
        public List<CustomField> CustomFields { get; set; }
        public string ExceptionMsg { get; set; }
    }

    /// <summary>
    /// Basic asset columns. References to sites, categories, cost centres, locations, statuses,
    /// conditions and criticality arrive as an id plus a name and, for several of them, a number,
    /// all read as plain values with no lookups.
    /// </summary>
    public class AssetFilterableFields
    {
        public int? AssetId { get; set; }
        public string Name { get; set; }
        public string AssetNo { get; set; }
        public string SerialNo { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string BarCode { get; set; }
        public string RFID { get; set; }
        public double? PurchasePrice { get; set; }
        public string PurchaseInvoiceNo { get; set; }
        public double? LifeTime { get; set; }
        public double? ReplacementCost { get; set; }
        public double? SalvageValue { get; set; }
        public bool? IsToolCrib { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public int? CostCenterId { get; set; }
        public string CostCenterName { get; set; }
        public int? LocationId { get; set; }
        public string LocationName { get; set; }
        public int? AssetStatusId { get; set; }
        public string AssetStatusName { get; set; }
        public int? AssetConditionId { get; set; }
        public string AssetConditionName { get; set; }
        public int? CriticalityId { get; set; }
        public string CriticalityName { get; set; }
        public int? CriticalityWeight { get; set; }
        public int? ParentAssetId { get; set; }
        public string TagNumber { get; set; }
        public string CreatedBy { get; set; }
        public string LastModifiedBy { get; set; }
        public bool? IsSystem { get; set; }
        public string CostCenterNo { get; set; }
        public string CriticalityNo { get; set; }
        public double? LocationReplacementValue { get; set; }
        public string SiteNo { get; set; }
        public string LocationNo { get; set; }
        public string CategoryNo { get; set; }
        public string Note { get; set; }
        public string Description { get; set; }
    }
}
