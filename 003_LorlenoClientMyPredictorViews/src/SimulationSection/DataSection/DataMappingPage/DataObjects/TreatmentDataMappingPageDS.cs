/*
 * Backs the treatment mapping page by tying the logical fields (unique asset id, year, treatment,
 * cost and skip-prior flag) to columns of the imported DataSet. The mapping lives in a dictionary
 * shared with the wizard model, and setters write into it. On construction, columns are
 * pre-selected by header name, ignoring case. Enterprise Library self-validation checks that each
 * required mapping is filled in. ExtraValidation then checks the rows of the first table against
 * the simulation's assets, treatments and analysis years, and parses the cost and skip values.
 * Each failed check adds messages to the caller's feedback list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage.DataObjects
{
    /// <summary>
    /// HasSelfValidation makes the Enterprise Library validator call the methods marked
    /// SelfValidation below, each filtered by its Ruleset name.
    /// </summary>
    [HasSelfValidation]
    public class TreatmentDataMappingPageDS : BaseBusinessObject, ITreatmentDataMappingPageDS
    {
        private readonly DataSet _dataset;
        private ISimulation _simulation;
        /// <summary>
        /// Maps a logical key (the Properties constants such as "YearColumn") to the chosen column
        /// name. It is the caller's dictionary instance, not a copy.
        /// </summary>
        private Dictionary<string, string> dataMapping;
        public const string ALL_TREATMENT = "*";
        public RuleType Ruletype { get; set; }

        /// <summary>
        /// The order matters. The mapping is cleared and reseeded before Ruletype is set, and
        /// initColumns runs last because it reads Ruletype to decide whether to pre-select the cost
        /// and skip columns.
        /// </summary>
        public TreatmentDataMappingPageDS(ISimulation simulation, DataSet dataset, Dictionary<string, string> mapping,RuleType type)
        {
            _simulation = simulation;
            _dataset = dataset;
            dataMapping = mapping;
            //clear all the old mapping
            dataMapping.Clear();

            // Each key starts as an empty string, which the getters and self-validation treat as
            // not mapped.
            dataMapping.Add("YearColumn", String.Empty);
            dataMapping.Add("TreatmentColumn", String.Empty);
            dataMapping.Add("UniqueAssetIDColumn", String.Empty);
            dataMapping.Add("CostColumn", String.Empty);
            dataMapping.Add("IsSkippingColumn", String.Empty);
            Ruletype = type;
            initColumns();

        }

        /// <summary>
        /// Pre-selects columns whose header matches a field name once lowercased. For example, a
        /// header "Unique Asset ID" becomes "unique asset id" and is assigned to
        /// UniqueAssetIDColumn. With no columns it leaves every mapping empty.
        /// </summary>
        private void initColumns()
        {
            if (ColumnNames == null || !ColumnNames.Any())
            { return; }
            // Keys are lowercased headers. Two headers that differ only in case give the same key,
            // and ToDictionary throws ArgumentException.
            Dictionary<string, string> l_dict = this.ColumnNames.ToDictionary(r => r.ToLower(), r => r);

            if (l_dict.ContainsKey("unique asset id") && !string.IsNullOrEmpty(l_dict["unique asset id"]))
            { this.UniqueAssetIDColumn = l_dict["unique asset id"]; }
            if (l_dict.ContainsKey("treatment") && !string.IsNullOrEmpty(l_dict["treatment"]))
            { this.TreatmentColumn = l_dict["treatment"]; }
            if (l_dict.ContainsKey("year") && !string.IsNullOrEmpty(l_dict["year"]))
            { this.YearColumn = l_dict["year"]; }
            // Cost and skip-prior columns are only auto-mapped for Cost rules, so for other rule
            // types those keys stay empty.
            if (Ruletype == RuleType.Cost)
            {
                if (l_dict.ContainsKey("cost") && !string.IsNullOrEmpty(l_dict["cost"]))
                { this.CostColumn = l_dict["cost"]; }
                if (l_dict.ContainsKey("is skipping prior") && !string.IsNullOrEmpty(l_dict["is skipping prior"]))
                { this.IsSkippingColumn = l_dict["is skipping prior"]; }
            }
        }

        /// <summary>
        /// Runs the row checks in a fixed order: asset id, treatment name, cost (Cost rules only),
        /// year, then skip flag (Cost rules only). Each check runs only if all earlier ones passed,
        /// so feedback holds the messages of the first failing check alone. For example, unknown
        /// assets hide any bad years.
        /// </summary>
        public bool ExtraValidation(ref List<string> feedbacks)
        {
            bool l_return = true;
            if (l_return)
            {
                l_return = validateUniqueAssetId(ref feedbacks);
            }

            if (l_return)
            {
                l_return &= validateTreatmentName(ref feedbacks);
            }

            if (l_return && Ruletype == RuleType.Cost)
            {
                l_return &= validateTreatmentCost(ref feedbacks);
            }

            if (l_return)
            {
                l_return &= validateAnalysisYear(ref feedbacks);
            }

            if (l_return && Ruletype == RuleType.Cost)
            {
                l_return &= validateIsSkippingPrior(ref feedbacks);
            }

            return l_return;
        }

        /// <summary>
        /// Counts empty cells in the mapped asset column and collects every non-empty value the
        /// simulation's data does not contain. It returns false if either kind was found.
        /// </summary>
        private bool validateUniqueAssetId(ref List<string> feedback)
        {
            DataTable l_dataTable = _dataset.Tables[0];
            // Looks up Tables[0] by the stored column name. Only the first table is checked, even
            // though ColumnNames lists columns from all tables.
            DataColumn l_column = l_dataTable.Columns[dataMapping["UniqueAssetIDColumn"]];
            int l_nullValue = 0;
            List<string> l_noAssetFilddValue = new List<string>();

            bool l_return0 = true;
            bool l_return1 = true;

            List<string> returnStrs = new List<string>();
            foreach (DataRow item in l_dataTable.Rows)
            {
                object o = item[l_column];
                // A DBNull cell gives an empty string from ToString, so it is counted here as
                // null.
                if (o == null || string.IsNullOrEmpty(o.ToString()))
                {
                    l_nullValue++;
                    l_return0=false;
                }
                else
                {
                    string value = o.ToString();
                    if (!_simulation.Data.ContainsAsset(value))
                    {
                        l_noAssetFilddValue.Add(value);
                        l_return1=false;
                    }
                }
            }
            if (!l_return0)
            {
                // Empty cells produce one message with a count, while missing assets produce one
                // message per row. A repeated unknown id is therefore reported once for each row
                // it appears in.
                returnStrs.Add(string.Format("Unique Asset ID must NOT be null : {0} null value detected.", l_nullValue));
            }
            if (!l_return1)
            {
                foreach (var item in l_noAssetFilddValue)
                {
                    returnStrs.Add(string.Format("Unique Asset {0} does not exist.", item));
                }
            }

            feedback.AddRange(returnStrs);


            return l_return0 && l_return1;
        }

        /// <summary>
        /// Every cell in the mapped cost column must be present and parse as a double that is not
        /// negative. Null cells and invalid cells are counted separately, giving at most two
        /// messages.
        /// </summary>
        private bool validateTreatmentCost(ref List<string> feedback)
        {
            DataTable l_dataTable = _dataset.Tables[0];
            DataColumn l_column = l_dataTable.Columns[dataMapping["CostColumn"]];
            int l_nullValue = 0,
                l_invalidValue = 0;

            bool l_return0 = true;
            bool l_return1 = true;

            List<string> returnStrs = new List<string>();
            foreach (DataRow item in l_dataTable.Rows)
            {
                object o = item[l_column];
                if (o == null || string.IsNullOrEmpty(o.ToString()))
                {
                    l_nullValue++;
                    l_return0=false;
                }
                else
                {
                    double value;
                    // Parsing uses the current culture. "12.5" passes, "-5" fails the sign test
                    // and "abc" fails the parse. Zero passes, because only values below 0 are
                    // rejected.
                    if (!double.TryParse(o.ToString(), out value) || value < 0)
                    {
                        l_invalidValue++;
                        l_return1=false;
                    }
                }
            }
            if (!l_return0)
            {
                returnStrs.Add( string.Format("Treatment Cost must NOT be null : {0} null value detected.", l_nullValue));
            }
            if (!l_return1)
            {
                returnStrs.Add(string.Format("Treatment Cost must be numeric and greater than 0 : {0} invalid value detected.", l_invalidValue));
            }

            feedback.AddRange(returnStrs);


            return l_return0 && l_return1;
        }

        /// <summary>
        /// Every cell in the mapped treatment column must name a treatment in the simulation
        /// template, compared by short description without case. For Exclude rules the wildcard is
        /// also accepted.
        /// </summary>
        private bool validateTreatmentName(ref List<string> feedback)
        {
            DataTable l_dataTable = _dataset.Tables[0];
            DataColumn l_column = l_dataTable.Columns[dataMapping["TreatmentColumn"]];
            int l_nullValue = 0;
            List<string> l_noTreatment = new List<string>();
            bool l_return0 = true;
            bool l_return1 = true;

            List<string> returnStrs = new List<string>();

            // Template descriptions are lowercased but not trimmed, while cell values are both
            // lowercased and trimmed before the Contains check.
            var treatmentSDArray = _simulation.Template.TreatmentIdentities.Select(t => t.ShortDescription.ToLower()).ToArray();
            foreach (DataRow item in l_dataTable.Rows)
            {
                object o = item[l_column];
                if (o == null || string.IsNullOrEmpty(o.ToString()))
                {
                    l_nullValue++;
                    l_return0=false;
                }
                else
                {
                    // For example, " Mill " becomes "mill". The null branch of the ternary cannot
                    // be taken here, because nulls were handled above.
                    string value = o != null ? o.ToString().ToLower().Trim() : null;

                    // "*" is accepted only for Exclude rules. For any other rule type it must
                    // match a real treatment name or it is reported as missing.
                    if (Ruletype == RuleType.Exclude && value == ALL_TREATMENT)
                    { continue; }
                    if (!treatmentSDArray.Contains(value))
                    {
                        l_noTreatment.Add(value);
                        l_return1=false;
                    }
                }
            }
            if (!l_return0)
            {
                returnStrs.Add(string.Format("Treatment Name must NOT be null : {0} null value detected.", l_nullValue));
            }
            if (!l_return1)
            {
                foreach (var item in l_noTreatment)
                {
                    returnStrs.Add( string.Format("Treatment {0} does not exist.", item));
                }
            }

            feedback.AddRange(returnStrs);


            return l_return0 && l_return1;
        }

        /// <summary>
        /// Sorts each year cell into the first category it fails: empty, then not a non-negative
        /// integer, then not in the simulation's analysis years. No row is counted twice.
        /// </summary>
        private bool validateAnalysisYear(ref List<string> feedback)
        {
            DataTable l_dataTable = _dataset.Tables[0];
            DataColumn l_column = l_dataTable.Columns[dataMapping["YearColumn"]];
            int l_nullValue = 0,
                l_invalidValue = 0,
                l_notExist = 0;
            bool l_return0 = true;
            bool l_return1 = true;
            bool l_return2 = true;
            List<string> returnStrs = new List<string>();
            foreach (DataRow item in l_dataTable.Rows)
            {
                int value;
                object o = item[l_column];
                if (o == null || string.IsNullOrEmpty(o.ToString()))
                {
                    l_nullValue++;
                    l_return0=false;
                }
                else if (!int.TryParse(o.ToString(), out value) || value < 0)
                {
                    // "2.5" or "-1" land here because int.TryParse rejects decimals and the code
                    // rejects negatives.
                    l_invalidValue++;
                    l_return1=false;
                }
                else if (_simulation.AnalysisYears.Where(x => x.Year == value).Count() == 0)
                {
                    // The year parsed as an integer but no AnalysisYears entry has that Year.
                    l_notExist++;
                    l_return2=false;
                }
            }
            if (!l_return0)
            {
                returnStrs.Add(string.Format("Year must NOT be null : {0} null value detected.", l_nullValue));
            }
            if (!l_return1)
            {
                returnStrs.Add( string.Format("Year must be numeric and greater than 0 : {0} invalid value detected.", l_invalidValue));
            }
            if (!l_return2)
            {
                returnStrs.Add( string.Format("Year must be in analysis period: {0} invalid value detected.", l_notExist));
            }

            feedback.AddRange(returnStrs);

            return l_return0 && l_return1 && l_return2;
        }

        /// <summary>
        /// Checks that every skip-prior cell parses as a bool. A missing or empty cell counts as
        /// false, so an unmapped or blank skip column always passes.
        /// </summary>
        private bool validateIsSkippingPrior(ref List<string> feedback)
        {
            DataTable l_dataTable = _dataset.Tables[0];
            DataColumn l_column = null;
            // The constructor always seeds this key, so the early return only applies if the key
            // was removed from the shared dictionary later.
            if (!dataMapping.ContainsKey("IsSkippingColumn")) { return true; }
            l_column = l_dataTable.Columns[dataMapping["IsSkippingColumn"]];

            int    l_invalidValue = 0;
            bool l_return1 = true;

            List<string> returnStrs = new List<string>();
            foreach (DataRow item in l_dataTable.Rows)
            {
                // When the stored name is empty or matches no column, the DataColumnCollection
                // indexer returns null, and each row is then read as an empty value.
                object o = l_column == null ? "" : item[l_column];
                if(o == null || string.IsNullOrEmpty(o.ToString()))
                {o="false";}
                bool value;
                // bool.TryParse accepts "true" and "false" in any case, with surrounding
                // whitespace, but rejects forms such as "1" or "yes".
                if (!bool.TryParse(o.ToString(),out value))
                {
                    l_invalidValue++;
                    l_return1=false;
                }
            }

            if (!l_return1)
            {
                returnStrs.Add( string.Format("Skip prior year flag must be true or false : {0} invalid values detected.", l_invalidValue));
            }

            feedback.AddRange(returnStrs);


            return  l_return1;
        }

        #region ITreatmentDataMappingPageDS Members

        /// <summary>
        /// The first group holds the dictionary keys, which double as validation rule-set names.
        /// The second group holds the lowercased headers that initColumns looks for.
        /// </summary>
        public struct Properties
        {
            public const string UNIQUE_ASSET_ID_COLUMN = "UniqueAssetIDColumn";
            public const string YEAR_COLUMN = "YearColumn";
            public const string TREATMENT_COLUMN = "TreatmentColumn";
            public const string COST_COLUMN = "CostColumn";
            public const string SKIP_COLUMN = "IsSkippingColumn";

            public const string UNIQUE_ASSET_ID = "unique asset id";
            public const string YEAR = "year";
            public const string TREATMENT = "treatment";
            public const string COST = "cost";
            public const string SKIP = "is skipping prior";
        }

        /// <summary>
        /// The getter and setter are not symmetric. The setter stores the raw value, while the
        /// getter returns GetDataMappingString of the matching column in Tables[0], or an empty
        /// string when nothing is mapped. The same pattern holds for the four properties below.
        /// </summary>
        public string UniqueAssetIDColumn
        {
            get
            {
                if (!dataMapping.ContainsKey(Properties.UNIQUE_ASSET_ID_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN]))
                { return string.Empty; }
                return dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN] == null ||string.IsNullOrEmpty(dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN])? 
                    string.Empty : Mapping.GetDataMappingString(_dataset.Tables[0].Columns[dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN]]);
            }
            set
            {
                // Updates the key in place or adds it, so assigning a value never throws for a key
                // that is missing.
                if (dataMapping.ContainsKey(Properties.UNIQUE_ASSET_ID_COLUMN))
                    dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN] = value;
                else
                    dataMapping.Add(Properties.UNIQUE_ASSET_ID_COLUMN, value);
            }
        }

        /// <summary>
        /// Same pattern as UniqueAssetIDColumn, for the year key.
        /// </summary>
        public string YearColumn
        {
            get
            {
                if (!dataMapping.ContainsKey(Properties.YEAR_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.YEAR_COLUMN]))
                { return string.Empty; }
                return dataMapping[Properties.YEAR_COLUMN] == null ||string.IsNullOrEmpty(dataMapping[Properties.YEAR_COLUMN])? 
                    string.Empty : Mapping.GetDataMappingString(_dataset.Tables[0].Columns[dataMapping[Properties.YEAR_COLUMN]]);
            }
            set
            {
                if (dataMapping.ContainsKey(Properties.YEAR_COLUMN))
                    dataMapping[Properties.YEAR_COLUMN] = value;
                else
                    dataMapping.Add(Properties.YEAR_COLUMN, value);
            }
        }

        /// <summary>
        /// Same pattern as UniqueAssetIDColumn, for the treatment key.
        /// </summary>
        public string TreatmentColumn
        {
            get
            {
                if (!dataMapping.ContainsKey(Properties.TREATMENT_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.TREATMENT_COLUMN]))
                { return string.Empty; }
                return dataMapping[Properties.TREATMENT_COLUMN] == null ||string.IsNullOrEmpty(dataMapping[Properties.TREATMENT_COLUMN])? 
                    string.Empty : Mapping.GetDataMappingString(_dataset.Tables[0].Columns[dataMapping[Properties.TREATMENT_COLUMN]]);
            }
            set
            {
                if (dataMapping.ContainsKey(Properties.TREATMENT_COLUMN))
                    dataMapping[Properties.TREATMENT_COLUMN] = value;
                else
                    dataMapping.Add(Properties.TREATMENT_COLUMN, value);
            }
        }

        /// <summary>
        /// Same pattern as UniqueAssetIDColumn. It is only auto-filled and checked for Cost rules.
        /// </summary>
        public string CostColumn
        {
            get
            {
                if (!dataMapping.ContainsKey(Properties.COST_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.COST_COLUMN]))
                { return string.Empty; }
                return dataMapping[Properties.COST_COLUMN] == null ||string.IsNullOrEmpty(dataMapping[Properties.COST_COLUMN])? 
                    string.Empty : Mapping.GetDataMappingString(_dataset.Tables[0].Columns[dataMapping[Properties.COST_COLUMN]]);
            }
            set
            {
                if (dataMapping.ContainsKey(Properties.COST_COLUMN))
                    dataMapping[Properties.COST_COLUMN] = value;
                else
                    dataMapping.Add(Properties.COST_COLUMN, value);
            }
        }
        public string IsSkippingColumn
        {
            get
            {
                if (!dataMapping.ContainsKey(Properties.SKIP_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.SKIP_COLUMN]))
                { return string.Empty; }
                return dataMapping[Properties.SKIP_COLUMN] == null ||string.IsNullOrEmpty(dataMapping[Properties.SKIP_COLUMN])? 
                    string.Empty : Mapping.GetDataMappingString(_dataset.Tables[0].Columns[dataMapping[Properties.SKIP_COLUMN]]);
            }
            set
            {
                if (dataMapping.ContainsKey(Properties.SKIP_COLUMN))
                    dataMapping[Properties.SKIP_COLUMN] = value;
                else
                {
                    // Unlike the other setters, an empty value does not create a missing skip key.
                    // This leaves validateIsSkippingPrior's early return in effect.
                    if (!string.IsNullOrEmpty(value))
                        dataMapping.Add(Properties.SKIP_COLUMN, value);
                }
            }
        }

        #endregion

        #region ITreatmentDataMappingPageDS Members

        /// <summary>
        /// Rebuilt from the DataSet on every read, and covers the columns of every table, not just
        /// Tables[0].
        /// </summary>
        public IEnumerable<string> ColumnNames { get { return getColumnNames(_dataset); } }

        private static List<string> getColumnNames(DataSet ds)
        {
            List<string> l_list = new List<string>();
            // A null DataSet gives an empty list, which makes initColumns return without mapping
            // anything.
            if (ds == null)
            { return l_list; }
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataColumn item in table.Columns)
                {
                    l_list.Add(Mapping.GetDataMappingString(item));
                }
            }

            return l_list;

        }
        #endregion

        #region SelfValidate
        /// <summary>
        /// Each check reports only that its mapping is missing or empty. Whether the named column
        /// actually exists is not checked until the ExtraValidation row checks.
        /// </summary>
        [SelfValidation(Ruleset = Properties.UNIQUE_ASSET_ID_COLUMN)]
        protected void CheckUniqueAssetIdColumn(ValidationResults results)
        {
            if (!dataMapping.ContainsKey(Properties.UNIQUE_ASSET_ID_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.UNIQUE_ASSET_ID_COLUMN]))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.UNIQUE_ASSET_ID_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = Properties.YEAR_COLUMN)]
        protected void CheckYearColumn(ValidationResults results)
        {
            if (!dataMapping.ContainsKey(Properties.YEAR_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.YEAR_COLUMN]))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.YEAR_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = Properties.TREATMENT_COLUMN)]
        protected void CheckTreatmentColumn(ValidationResults results)
        {
            if (!dataMapping.ContainsKey(Properties.TREATMENT_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.TREATMENT_COLUMN]))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.TREATMENT_COLUMN, null, null));
            }
        }

        [SelfValidation(Ruleset = Properties.COST_COLUMN)]
        protected void CheckCostColumn(ValidationResults results)
        {
            // For rule types other than Cost, an empty cost mapping is allowed.
            if (Ruletype != RuleType.Cost) { return; }
            if (!dataMapping.ContainsKey(Properties.COST_COLUMN) || string.IsNullOrEmpty(dataMapping[Properties.COST_COLUMN]))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.COST_COLUMN, null, null));
            }
        }

        /// <summary>
        /// Adds no result, so an empty skip mapping never fails this rule set. The row check treats
        /// it as all false.
        /// </summary>
        [SelfValidation(Ruleset = Properties.SKIP_COLUMN)]
        protected void CheckIsSkippingColumn(ValidationResults results)
        {
        }
        #endregion
    }
}
