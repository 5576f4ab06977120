/*
 * Holds the fixed columns that every published layer carries, keyed by CoreFieldEnum, and builds
 * extra columns from template names at run time. Every column, fixed or built, comes from the
 * private Field builder, which also tags it with a CoreFieldType group. The builders turn each
 * template name into a column name with RemoveSpecialCharacters and keep the name as given as the
 * column alias. Date values for the date columns are written as epoch milliseconds by
 * ConvertDateTimeToUnixEpoch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Lorleno.Client.ArcgisOnline.Contracts.Share;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
    /// <summary>
    /// The standard columns of a published layer and the builders of the per-template columns.
    /// </summary>
    public static class EsriCommonHelper
    {
        /// <summary>
        /// Column of an imported data table that holds each asset's geometry as Esri JSON.
        /// </summary>
        public const string GeometyColumnLabel = "geometry";

        /// <summary>
        /// Object ID and Global ID are the only entries built as not nullable and not editable.
        /// Every other entry takes the builder defaults, so it is nullable and editable. The first
        /// argument is the service column name and the second is the label shown to users.
        /// </summary>
        public static readonly Dictionary<CoreFieldEnum, FieldContract> StandardFields = new Dictionary<CoreFieldEnum, FieldContract>
        {
            { CoreFieldEnum.EsriObjectId, Field("object_id", "Object ID", esriFieldType.esriFieldTypeOID, CoreFieldTypeEnum.EsriRequired, false, false) },
            { CoreFieldEnum.EsriGlobalId, Field("global_id", "Global ID", esriFieldType.esriFieldTypeGlobalID, CoreFieldTypeEnum.EsriRequired, false, false) },
            { CoreFieldEnum.Geometry, Field(GeometyColumnLabel, "Geometry", esriFieldType.esriFieldTypeGeometry, CoreFieldTypeEnum.Geometry) },
            { CoreFieldEnum.PredictorYear, Field("year", "Year", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.Timeseries) },
            { CoreFieldEnum.PredictorYears, Field("years", "Years", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.Timeseries) },
            { CoreFieldEnum.PredictorEventStart, Field("event_start", "Event Start", esriFieldType.esriFieldTypeDate, CoreFieldTypeEnum.Timeseries) },
            { CoreFieldEnum.PredictorEventEnd, Field("event_end", "Event End", esriFieldType.esriFieldTypeDate, CoreFieldTypeEnum.Timeseries) },
            { CoreFieldEnum.PredictorUniqueAssetId, Field("unique_asset_id", "Unique Asset ID", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorAssetKey, Field("asset_key", "Asset Key", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorAssetName, Field("asset_name", "Asset Name", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorAssetId, Field("asset_id", "Asset ID", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorNetworkMeasure, Field("network_measure", "Network Measure", esriFieldType.esriFieldTypeDouble, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorUnitCostVariation, Field("uc_var", "Unit Cost Variation", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorLifeCycleVariation, Field("lc_var", "Life Cycle Variation", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorTreatmentName, Field("treatment", "Treatment", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorTreatment) },
            { CoreFieldEnum.PredictorEstimatedCost, Field("cost", "Estimated Cost", esriFieldType.esriFieldTypeDouble, CoreFieldTypeEnum.PredictorTreatment) },
            { CoreFieldEnum.PredictorOciServiceIndex, Field("osi", "OSI", esriFieldType.esriFieldTypeInteger, CoreFieldTypeEnum.PredictorServiceCriteria) },
            { CoreFieldEnum.PredictorCreationDate, Field("CreationDate", "Creation Date", esriFieldType.esriFieldTypeDate, CoreFieldTypeEnum.Hidden) },
            { CoreFieldEnum.PredictorCreator, Field("Creator", "Creator", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.Hidden) },
            { CoreFieldEnum.PredictorSimulationId, Field("simulation_id", "Simulation ID", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorSimulation, Field("simulation", "Simulation", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorCurrencyCode, Field("currency_code", "Currency Code", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorCurrencySymbolRight, Field("currency_symbol_right", "Currency Symbol Right", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorRequired) },
            { CoreFieldEnum.PredictorRulesets, Field("rulesets", "Rulesets", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorTreatmentFilter) },
            { CoreFieldEnum.PredictorFinYear, Field("fin_year", "Financial Year", esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.Timeseries) },
            { CoreFieldEnum.PredictorFinYearStartDate, Field("fin_year_start", "Financial Year Start", esriFieldType.esriFieldTypeDate, CoreFieldTypeEnum.Timeseries) },
            { CoreFieldEnum.PredictorFinYearEndDate, Field("fin_year_end", "Financial Year End", esriFieldType.esriFieldTypeDate, CoreFieldTypeEnum.Timeseries) }
        };

        public static FieldContract GetCoreField(CoreFieldEnum field)
        {
            // The Dictionary indexer throws KeyNotFoundException for an enum value that has no
            // entry in StandardFields.
            return StandardFields[field];
        }

        /// <summary>
        /// Replaces every character other than a letter, digit or underscore, e.g. "Road Surface (m2)"
        /// with "_" gives "Road_Surface__m2_".
        /// </summary>
        public static string RemoveSpecialCharacters(string value, string replacement)
        {
            // A null value comes back as null, and a null replacement deletes the matched
            // characters instead of replacing them. Only ASCII letters are kept, so "Café" with
            // "_" gives "Caf_". Different names can also give the same result: "a b" and "a-b"
            // both become "a_b".
            return value == null ? null : Regex.Replace(value, "[^A-Za-z0-9_]", replacement ?? string.Empty);
        }

        public static FieldContract ConstructIntegerServiceCriteriaField(string name)
        {
            // For example, "Condition Score" becomes a column named "Condition_Score" with the
            // alias "Condition Score", typed as an integer in the PredictorServiceCriteria group.
            return Field(RemoveSpecialCharacters(name, "_"), name, esriFieldType.esriFieldTypeInteger, CoreFieldTypeEnum.PredictorServiceCriteria);
        }

        public static FieldContract ConstructStringPredictorAttributeField(string name)
        {
            // This is the same cleaning as the integer builder, but it makes a string column in
            // the PredictorAttribute group, which the builder gives a length of 256.
            return Field(RemoveSpecialCharacters(name, "_"), name, esriFieldType.esriFieldTypeString, CoreFieldTypeEnum.PredictorAttribute);
        }

        public static IEnumerable<FieldContract> ConstructStringTypeDynamicFields(string[] names)
        {
            // The names are mapped one by one, so the result keeps their order and any duplicates.
            // A null array makes Select throw ArgumentNullException. ToList builds the fields now
            // rather than each time the result is enumerated.
            return names.Select(ConstructStringPredictorAttributeField).ToList();
        }

        public static IEnumerable<FieldContract> ConstructIntegerTypeDynamicFields(string[] names)
        {
            // Each name goes through ConstructIntegerServiceCriteriaField, in the given order.
            return names.Select(ConstructIntegerServiceCriteriaField).ToList();
        }

        public static IEnumerable<FieldContract> ConstructDoubleTypeDynamicFields(string[] names)
        {
            // Double columns go into the same PredictorServiceCriteria group as the integer ones
            // and get no length.
            return names.Select(n => Field(RemoveSpecialCharacters(n, "_"), n, esriFieldType.esriFieldTypeDouble, CoreFieldTypeEnum.PredictorServiceCriteria)).ToList();
        }

        /// <summary>
        /// Milliseconds since 1 Jan 1970 UTC, the form date fields take.
        /// </summary>
        public static long ConvertDateTimeToUnixEpoch(DateTime dateTime)
        {
            // SpecifyKind only relabels the Kind; it does not shift the time, so a Local or
            // Unspecified value is read as if it were already UTC. For example, 2 Jan 1970 00:00
            // gives 86,400,000. The cast to long drops fractions of a millisecond, and dates
            // before 1970 give negative numbers.
            return (long)(DateTime.SpecifyKind(dateTime, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        /// <summary>
        /// Only string columns get a length of 256; all other types get null. When a column is
        /// written through JsonParserHelper.Serialize, that null length is left out of the JSON.
        /// </summary>
        private static FieldContract Field(string name, string alias, esriFieldType type, CoreFieldTypeEnum coreType, bool nullable = true, bool editable = true)
        {
            return new FieldContract
            {
                name = name,
                alias = alias,
                type = type,
                nullable = nullable,
                editable = editable,
                length = type == esriFieldType.esriFieldTypeString ? 256 : (int?)null,
                CoreFieldType = coreType
            };
        }
    }
}
