/*
 * Holds a column mapping for an imported environmental data set and checks both the mapping and
 * the data it points at. A shared dictionary, keyed by the Properties constants, maps each logical
 * field to a column name in the data set's first table, and the string properties read and write
 * that dictionary. ExtraValidation walks the mapped columns row by row and appends readable
 * messages to a caller's list. It checks asset IDs, parameter names and years against the
 * simulation, and checks that impacts are numeric. The self-validation methods, one per ruleset,
 * only check that a mapping key is present, so run them before ExtraValidation or any getter,
 * which look keys up without checking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage.DataObjects
{
    /// <summary>
    /// Lets Enterprise Library find and run the SelfValidation methods at the end of this class.
    /// </summary>
    [HasSelfValidation()]
    public class EnvironmentalDataMappingPageDS : BaseBusinessObject, IEnvironmentalDataMappingPageDS
    {
        #region Struct

        /// <summary>
        /// Each constant has three roles: a key into the mapping dictionary, the ruleset name of
        /// one self-validation method, and the key reported on that method's ValidationResult, so
        /// renaming one changes all three.
        /// </summary>
        public struct Properties
        {
            public const string UNIQUE_ASSET_ID_COLUMN = "UniqueAssetIDColumn";
            public const string YEAR_COLUMN = "YearColumn";
            public const string GROUP_COLUMN = "GroupColumn";
            public const string PARAMETER_COLUMN = "ParameterColumn";
            public const string ACTIVITY_COLUMN = "ActivityColumn";
            public const string IMPACT_COLUMN = "ImpactColumn";
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Only Tables[0] is validated and read by the getters, while ColumnNames reads every
        /// table.
        /// </summary>
        private readonly DataSet _dataset;
        /// <summary>
        /// Supplies the reference data that rows are checked against: known assets, template
        /// parameter short descriptions and analysis years.
        /// </summary>
        private ISimulation _simulation;
        /// <summary>
        /// Holds the caller's own dictionary object, so the setters below write into the same
        /// instance the caller passed in.
        /// </summary>
        private Dictionary<string, string> dataMapping;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public EnvironmentalDataMappingPageDS(ISimulation simulation, DataSet dataset, Dictionary<string, string> mapping)
        {
            this._simulation = simulation;
            this._dataset = dataset;
            this.dataMapping = mapping;
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// Runs the four data checks in a fixed order and stops at the first one that fails, so
        /// feedback holds the messages of at most one check, and passing checks add nothing. Group
        /// and activity columns are not examined here. Each check indexes the mapping directly, so
        /// a missing asset ID, parameter, year or impact key makes the dictionary throw instead of
        /// returning false.
        /// </summary>
        public bool ExtraValidation(ref List<string> feedbacks)
        {
            bool result = true;
            if (result)
            {
                result = validateUniqueAssetId(ref feedbacks);
            }

            if (result)
            {
                result &= validateParameterName(ref feedbacks);
            }

            if (result)
            {
                result &= validateAnalysisYear(ref feedbacks);
            }

            if (result)
            {
                result &= validateImpact(ref feedbacks);
            }

            return result;
        }

        /// <summary>
        /// Validate Unique Asset Id Column
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns>True: Valid. False: Invalid</returns>
        private bool validateUniqueAssetId(ref List<string> feedback)
        {
            // Both lookups, the mapping key and then the column name in the first table, happen
            // once before the row loop.
            DataTable table = this._dataset.Tables[0];
            DataColumn uniqueAssetIdColumn = table.Columns[this.dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN]];

            int nullValuecount = 0;
            List<string> invalidValuesList = new List<string>();
            bool noNullValues = true;
            bool noInvalidValues = true;
            List<string> messages = new List<string>();

            foreach (DataRow row in table.Rows)
            {
                object uniqueAssetId = row[uniqueAssetIdColumn];
                // DBNull.Value gives an empty string from ToString, so database nulls land in the
                // same count as empty strings.
                if (uniqueAssetId == null || string.IsNullOrEmpty(uniqueAssetId.ToString()))
                {
                    nullValuecount++;
                    noNullValues = false;
                }
                else
                {
                    string assetId = uniqueAssetId.ToString();
                    // Unknown IDs are collected per row without removing duplicates, so an unknown
                    // "X1" appearing in two rows produces two identical messages.
                    if (!this._simulation.Data.ContainsAsset(assetId))
                    {
                        invalidValuesList.Add(assetId);
                        noInvalidValues = false;
                    }
                }
            }

            // Null cells are summarised as one count message, which comes before the per-ID
            // messages.
            if (!noNullValues)
            {
                messages.Add(String.Format("Unique Asset ID must NOT be null : {0} null value detected.", nullValuecount));
            }

            if (!noInvalidValues)
            {
                foreach (string invalidAssetId in invalidValuesList)
                {
                    messages.Add(String.Format("Unique Asset {0} does not exist.", invalidAssetId));
                }
            }

            feedback.AddRange(messages);
            // Example: with rows "", "X1", "X1" and X1 unknown to the simulation, feedback gets "1
            // null value detected" followed by two "does not exist" lines, and the method returns
            // false.
            return (noNullValues && noInvalidValues);
        }

        /// <summary>
        /// Validate Parameter Column
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns>True: Valid. False: Invalid</returns>
        private bool validateParameterName(ref List<string> feedback)
        {
            DataTable table = this._dataset.Tables[0];
            DataColumn parameterNameColumn = table.Columns[this.dataMapping[Properties.PARAMETER_COLUMN]];

            Int32 nullValuecount = 0;
            List<string> invalidValuesList = new List<string>();
            bool noNullValues = true;
            bool noInvalidValues = true;
            List<string> messages = new List<string>();

            foreach (DataRow row in table.Rows)
            {
                string parameterName;
                object treatmentName = row[parameterNameColumn];
                if (treatmentName == null || string.IsNullOrEmpty(treatmentName.ToString()))
                {
                    nullValuecount++;
                    noNullValues = false;
                }
                else
                {
                    parameterName = treatmentName.ToString();
                    // The match is exact and case-sensitive against ShortDescription, so "ph"
                    // fails when the template holds "pH".
                    if (this._simulation.Template.ParameterIdentities.Where(x => x.ShortDescription == parameterName).Count() == 0)
                    {
                        invalidValuesList.Add(parameterName);
                        noInvalidValues = false;
                    }
                }
            }

            if (!noNullValues)
            {
                messages.Add(String.Format("Parameters Name must NOT be null : {0} null value detected.", nullValuecount));
            }

            if (!noInvalidValues)
            {
                foreach (string invalidParamName in invalidValuesList)
                {
                    messages.Add(String.Format("Parameters {0} does not exist.", invalidParamName));
                }
            }

            feedback.AddRange(messages);
            // As with asset IDs, each unknown name is reported once per row in which it appears.
            return (noNullValues && noInvalidValues);
        }

        /// <summary>
        /// Validate Analysis Year
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns>True: Valid. False: Invalid</returns>
        private bool validateAnalysisYear(ref List<string> feedback)
        {
            DataTable table = this._dataset.Tables[0];
            DataColumn analysisYearColumn = table.Columns[this.dataMapping[Properties.YEAR_COLUMN]];

            Int32 nullValuecount = 0;
            Int32 onNumericValuecount = 0;
            Int32 onAnalysisYearValuecount = 0;
            bool noNullValues = true;
            bool noNumericValues = true;
            bool noAnalysisYear = true;
            List<string> messages = new List<string>();

            // Each row counts in at most one category, tested in order: empty, then not a
            // non-negative Int32, then not an analysis year. A year that fails to parse is
            // therefore never compared with the analysis period.
            foreach (DataRow row in table.Rows)
            {
                int year;
                object analysisYear = row[analysisYearColumn];
                if (analysisYear == null || string.IsNullOrEmpty(analysisYear.ToString()))
                {
                    nullValuecount++;
                    noNullValues = false;
                }
                else if (!Int32.TryParse(analysisYear.ToString(), out year) || year < 0)
                {
                    onNumericValuecount++;
                    noNumericValues = false;
                }
                else if (this._simulation.AnalysisYears.Where(x => x.Year == year).Count() == 0)
                {
                    onAnalysisYearValuecount++;
                    noAnalysisYear = false;
                }
            }

            // Messages follow the category order (null, non-numeric, outside the period), and each
            // is added only when its count is above zero.
            if (!noNullValues)
            {
                messages.Add(String.Format("Year must NOT be null : {0} null value detected.", nullValuecount));
            }

            if (!noNumericValues)
            {
                messages.Add(String.Format("Year must be numeric and greater than 0 : {0} invalid value detected.", onNumericValuecount));
            }

            if (!noAnalysisYear)
            {
                messages.Add(String.Format("Year must be in analysis period: {0} invalid value detected.", onAnalysisYearValuecount));
            }

            feedback.AddRange(messages);
            // Unlike the asset and parameter checks, these messages report counts only, not the
            // offending values.
            return (noNullValues && noNumericValues && noAnalysisYear);
        }

        /// <summary>
        /// Validate Env Impact
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns>True: Valid. False: Invalid</returns>
        private bool validateImpact(ref List<string> feedback)
        {
            DataTable table = _dataset.Tables[0];
            DataColumn impactColumn = table.Columns[this.dataMapping[Properties.IMPACT_COLUMN]];

            Int32 nullValuecount = 0;
            Int32 onNumericValuecount = 0;
            bool noNullValues = true;
            bool noNumericValues = true;
            List<string> messages = new List<string>();

            foreach (DataRow row in table.Rows)
            {
                object impact = row[impactColumn];
                if (impact == null || string.IsNullOrEmpty(impact.ToString()))
                {
                    nullValuecount++;
                    noNullValues = false;
                }
                else
                {
                    double value;
                    // Parsing uses the current culture, so the accepted decimal separator depends
                    // on machine settings. The parsed value itself is discarded.
                    if (!Double.TryParse(impact.ToString(), out value))
                    {
                        onNumericValuecount++;
                        noNumericValues = false;
                    }
                }
            }

            if (!noNullValues)
            {
                messages.Add(String.Format("Environmental Impact must NOT be null : {0} null value detected.", nullValuecount));
            }

            if (!noNumericValues)
            {
                messages.Add(String.Format("Environmental Impact must be numeric : {0} invalid value detected.", onNumericValuecount));
            }


            feedback.AddRange(messages);
            // Example: cells "", "abc", "12" give one null message and one non-numeric message,
            // and the method returns false.
            return (noNullValues && noNumericValues);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The getter finds the stored column name in the first table and passes that column to
        /// Mapping.GetDataMappingString, and the setter adds or overwrites the mapping entry. The
        /// five properties below follow the same pattern. Each getter needs its key and column to
        /// exist, so read only after a set or a passing self-validation.
        /// </summary>
        public string UniqueAssetIDColumn
        {
            get
            {
                return Mapping.GetDataMappingString(this._dataset.Tables[0].Columns[this.dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN]]);
            }
            set
            {
                if (this.dataMapping.ContainsKey(Properties.UNIQUE_ASSET_ID_COLUMN))
                {
                    this.dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN] = value;
                }
                else
                {
                    this.dataMapping.Add(Properties.UNIQUE_ASSET_ID_COLUMN, value);
                }
            }
        }

        public string YearColumn
        {
            get
            {
                return Mapping.GetDataMappingString(this._dataset.Tables[0].Columns[this.dataMapping[Properties.YEAR_COLUMN]]);
            }
            set
            {
                if (this.dataMapping.ContainsKey(Properties.YEAR_COLUMN))
                {
                    this.dataMapping[Properties.YEAR_COLUMN] = value;
                }
                else
                {
                    this.dataMapping.Add(Properties.YEAR_COLUMN, value);
                }
            }
        }

        public string GroupColumn
        {
            get
            {
                return Mapping.GetDataMappingString(this._dataset.Tables[0].Columns[this.dataMapping[Properties.GROUP_COLUMN]]);
            }
            set
            {
                if (this.dataMapping.ContainsKey(Properties.GROUP_COLUMN))
                {
                    this.dataMapping[Properties.GROUP_COLUMN] = value;
                }
                else
                {
                    this.dataMapping.Add(Properties.GROUP_COLUMN, value);
                }
            }
        }

        public string ParameterColumn
        {
            get
            {
                return Mapping.GetDataMappingString(this._dataset.Tables[0].Columns[this.dataMapping[Properties.PARAMETER_COLUMN]]);
            }
            set
            {
                if (this.dataMapping.ContainsKey(Properties.PARAMETER_COLUMN))
                {
                    this.dataMapping[Properties.PARAMETER_COLUMN] = value;
                }
                else
                {
                    this.dataMapping.Add(Properties.PARAMETER_COLUMN, value);
                }
            }
        }

        public string ActivityColumn
        {
            get
            {
                return Mapping.GetDataMappingString(this._dataset.Tables[0].Columns[this.dataMapping[Properties.ACTIVITY_COLUMN]]);
            }
            set
            {
                if (this.dataMapping.ContainsKey(Properties.ACTIVITY_COLUMN))
                {
                    this.dataMapping[Properties.ACTIVITY_COLUMN] = value;
                }
                else
                {
                    this.dataMapping.Add(Properties.ACTIVITY_COLUMN, value);
                }
            }
        }

        public string ImpactColumn
        {
            get
            {
                return Mapping.GetDataMappingString(this._dataset.Tables[0].Columns[this.dataMapping[Properties.IMPACT_COLUMN]]);
            }
            set
            {
                if (this.dataMapping.ContainsKey(Properties.IMPACT_COLUMN))
                {
                    this.dataMapping[Properties.IMPACT_COLUMN] = value;
                }
                else
                {
                    this.dataMapping.Add(Properties.IMPACT_COLUMN, value);
                }
            }
        }

        #endregion

        #region Column Names
        /// <summary>
        /// Collects a mapping string for every column of every table, not just the first, and a
        /// null data set yields an empty list instead of throwing.
        /// </summary>
        private static List<string> getColumnNames(DataSet ds)
        {
            List<string> result = new List<string>();
            if (ds == null)
            {
                return result;
            }

            foreach (DataTable table in ds.Tables)
            {
                foreach (DataColumn column in table.Columns)
                {
                    result.Add(Mapping.GetDataMappingString(column));
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilt on every read, so it reflects columns added to the data set after construction.
        /// </summary>
        public IEnumerable<string> ColumnNames { get { return getColumnNames(this._dataset); } }

        #endregion

        #region Self Validation Methods

        /// <summary>
        /// Enterprise Library calls this only when validating with this ruleset, and each check
        /// below is scoped to its own constant the same way. It flags an absent key only, so a
        /// present key with an empty value, or one naming a column missing from the table, passes.
        /// </summary>
        [SelfValidation(Ruleset = EnvironmentalDataMappingPageDS.Properties.UNIQUE_ASSET_ID_COLUMN)]
        protected void CheckUniqueAssetIdColumn(ValidationResults results)
        {
            if (!this.dataMapping.ContainsKey(Properties.UNIQUE_ASSET_ID_COLUMN))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.UNIQUE_ASSET_ID_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = EnvironmentalDataMappingPageDS.Properties.YEAR_COLUMN)]
        protected void CheckYearColumn(ValidationResults results)
        {
            if (!this.dataMapping.ContainsKey(Properties.YEAR_COLUMN))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.YEAR_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = EnvironmentalDataMappingPageDS.Properties.GROUP_COLUMN)]
        protected void CheckGroupColumn(ValidationResults results)
        {
            if (!this.dataMapping.ContainsKey(Properties.GROUP_COLUMN))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.GROUP_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = EnvironmentalDataMappingPageDS.Properties.PARAMETER_COLUMN)]
        protected void CheckParameterColumn(ValidationResults results)
        {
            if (!this.dataMapping.ContainsKey(Properties.PARAMETER_COLUMN))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.PARAMETER_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = EnvironmentalDataMappingPageDS.Properties.ACTIVITY_COLUMN)]
        protected void CheckActivityColumn(ValidationResults results)
        {
            if (!this.dataMapping.ContainsKey(Properties.ACTIVITY_COLUMN))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.ACTIVITY_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = EnvironmentalDataMappingPageDS.Properties.IMPACT_COLUMN)]
        protected void CheckImpactColumn(ValidationResults results)
        {
            if (!this.dataMapping.ContainsKey(Properties.IMPACT_COLUMN))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.IMPACT_COLUMN, null, null));
            }
        }

        #endregion

    }
}
