using System;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// Column header names matched against import and export data; the string values, not the
    /// constant names, are what get compared.
    /// </summary>
    public class ColumnNames
    {
        /// <summary>
        /// Asset Name
        /// </summary>
        public const string ASSET_NAME_COLUMN = "Asset Name";

        /// <summary>
        /// Asset Id
        /// </summary>
        public const string ASSET_ID_COLUMN = "Asset ID";

        /// <summary>
        /// Asset Degradation
        /// </summary>
        public const string DEGRADATION_RANKING_COLUMN = "Degradation Ranking";

        /// <summary>
        /// Network Measure    
        /// </summary>
        public const string NETWORK_MEASURE_COLUMN = "Network Measure";

        /// <summary>
        /// Asset Value
        /// </summary>
        public const string ASSET_VALUE_COLUMN = "Asset Value";

        /// <summary>
        /// Unique Asset ID
        /// </summary>
        public const string UNIQUE_ASSET_ID_COLUMN = "Unique Asset ID";

        /// <summary>
        /// Life Cycle Variation
        /// </summary>
        public const string LIFE_CYCLE_VARIATION_COLUMN = "Life Cycle Variation";        

        /// <summary>
        /// Unit Cost Variation
        /// </summary>
        public const string UNIT_COST_VARIATION_COLUMN = "Unit Cost Variation";

        /// <summary>
        /// Average Operational Cost
        /// </summary>
        public const string AVERAGE_OPERATIONAL_COST_COLUMN = "Annualized Operational Cost";

        /// <summary>
        /// Average Income
        /// </summary>
        public const string AVERAGE_INCOME_COLUMN = "Annualized Income";

        /// <summary>
        /// The current usage
        /// </summary>
        public const string CURRENT_USAGE_COLUMN = "Current Usage";

        /// <summary>
        /// This is the name of the field that contains the benefit value at export time.
        /// </summary>
        public const string BENEFIT = "Benefit";

        /// <summary>
        /// The name of the field that contains the benefit cost value at export time.
        /// </summary>
        public const string BENEFIT_COST = "Benefit Cost";


        /// <summary>
        /// Names starting with an underscore mark internal fields rather than user-mapped import
        /// columns.
        /// </summary>
        public const string RATING_DATE_COLUMN = "_RatingDate";

        public const string USEFUL_LIFE_COLUMN = "_UL";

        /// <summary>
        /// The stored name keeps this exact spelling, so renaming it would stop existing data from
        /// matching.
        /// </summary>
        public const string DEGRADATION_PATTERN_COLUMN = "_DegradationPatten";

        public const string TREATMENT_NAME = "Treatment Name";

        public const string SITUATION_NAME = "Situation Name";

        public const string ESTIMATED_COST = "Estimated Cost";
        public const string MAINTENANCE_COST = "Maintenance Cost";
        public const string OPERATIONAL_COST = "Operational Cost";
        public const string USER_COST = "User Cost";

        /// <summary>
        /// Stored as the short form; lookups must use "CoF", not the full phrase.
        /// </summary>
        public const string CONSEQUENCE_OF_FAILURE = "CoF"; //CoF is used in all place instead of Consequence of Failure
        public const string RISK_SCORE = "Risk Score";
        public const string RISK_RATING = "Risk Rating";
        /// <summary>
        /// Same text as Constants.OSI; change both together or they stop matching.
        /// </summary>
        public const string ADDITIONAL_COLUMN_OCI = "OSI (Service Index)";
        public const string YEAR = "Year";

        //import-export-custom additional data model        
        public const string EXTRA_MAPPING_PREFIX = "|EM|";
        /// <summary>
        /// These prefixes tag extra import-export columns by kind, so each prefix must stay unique
        /// and none may be the start of another.
        /// </summary>
        public const string SERVICE_CRITERIA_PREFIX = "|SC|";
        public const string SERVICE_INDEX_PREFIX = "|SI|";
        public const string ENVIRONMENT_PREFIX = "|ENV|";
        public const string TREATMENT_FILTER_PREFIX = "|TF|";


        

        /// <summary>
        /// The mandatory optional mappings needed for a calculation.
        /// 
        /// Optional mappings appear on the import screen and is marked as optional,
        /// but for a calculation to occur they need to contain valid mappings
        /// </summary>
        public static string[] OptionalMappings = {LIFE_CYCLE_VARIATION_COLUMN, UNIT_COST_VARIATION_COLUMN,ASSET_NAME_COLUMN,
            ASSET_ID_COLUMN, AVERAGE_OPERATIONAL_COST_COLUMN, AVERAGE_INCOME_COLUMN, ASSET_VALUE_COLUMN, CONSEQUENCE_OF_FAILURE };

        /// <summary>
        /// The mandatory columns for import
        /// </summary>
        public static string[] RequiredMappings =
        {
            UNIQUE_ASSET_ID_COLUMN,
            NETWORK_MEASURE_COLUMN
        };

        /// <summary>
        /// The mandatory optional mappings for import
        /// These either contain different mappings, or can contain two optional mappings
        /// for a calculation,
        /// </summary>
        public static string[] RequiredOptionalMappings =
        {
            DEGRADATION_RANKING_COLUMN
        };

        /// <summary>
        /// Values in these columns are read as doubles instead of scores.
        /// </summary>
        public static string[] ColumnsOfTypeDouble =
        {
            NETWORK_MEASURE_COLUMN,
            ASSET_VALUE_COLUMN
        };

        /// <summary>
        /// 20151022 benefit cost is absolute!
        /// </summary>
        public static string[] StaticNonScoreColumns =
        {
            ASSET_NAME_COLUMN,
            ASSET_ID_COLUMN,
            UNIQUE_ASSET_ID_COLUMN,
            NETWORK_MEASURE_COLUMN,
            ASSET_VALUE_COLUMN,
            LIFE_CYCLE_VARIATION_COLUMN,
            UNIT_COST_VARIATION_COLUMN,
            BENEFIT,
            BENEFIT_COST,
            TREATMENT_NAME,
            ESTIMATED_COST,
            RISK_SCORE
        };
    }    
}
