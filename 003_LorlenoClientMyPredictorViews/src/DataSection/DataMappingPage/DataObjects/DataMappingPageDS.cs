/*
 * Wraps an IData source for the data-mapping page, exposing each named column mapping as a
 * settable column-name property and checking the uploaded rows against those mappings. The
 * constructor clears _data, wraps its service, type, parameter and extra settings as mapping
 * records, and fetches eleven named mappings. It then writes the current table name into every
 * mapping it holds. ExtraValidation runs the private row-level checks in a fixed order and
 * collects InvalidMappedRecord feedback. The SelfValidation methods are Enterprise Library rule
 * sets, one per mapped column property. CreateExtraMapping and RemoveExtraMapping change _data and
 * the local extra list together.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Predictor.Data;
using Lorleno.Common.Toolkit;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects
{
    /// <summary>
    /// Raw data, read from DataUploadPage.
    /// This class wrappes the raw data.
    /// </summary>
    [HasSelfValidation()]
    public class DataMappingPageDS : BaseBusinessObject, IDataMappingPageDS
    {
        /// <summary>
        /// Each capped row loop checks its own list before handling a row and stops once the list
        /// holds more than 300 entries. A single validator can therefore report slightly over 300
        /// records. validateUniqueAssetId, ValidateExtramapping, ValidateServiceMapping and
        /// ValidateUL do not use this cap.
        /// </summary>
        private static int MAX_VALIDATION_NUMBER = 300;//limit the run time error feedback to 300, otherwise out of memory for big lists.

        #region mapping properties
        /// <summary>
        /// These constants are the rule-set names in the SelfValidation attributes below.
        /// Validating with one of these names runs only the matching Check method. Each value is
        /// spelled exactly like the interface property it guards, e.g.
        /// "AverageOprationalCostColumn".
        /// </summary>
        public struct Properties
        {
            public const string UNIQUE_ASSET_ID_COLUMN = "UniqueAssetIDColumn";
            public const string NETWORK_MEASURE_COLUMN = "NetworkMeasureColumn";
            public const string ASSET_VALUE_COLUMN = "AssetValueColumn";
            public const string DEGRADATION_RANKING_COLUMN = "DegradationRankingColumn";
            public const string USAGE_FACTOR_COLUMN = "UsageFactorColumn";
            public const string ASSET_NAME_COLUMN = "AssetNameColumn";
            public const string ASSET_NUMBER_COLUMN = "AssetNumberColumn";
            public const string UNIT_COST_VARIATION_COLUMN = "UnitCostVariationColumn";
            public const string LIFE_CYCLE_VARIATION_COLUMN = "LifeCycleVariationColumn";
            public const string AVERAGE_OPERATIONAL_COST_COLUMN = "AverageOprationalCostColumn";
            public const string AVERAGE_INCOME_COLUMN = "AverageIncomeColumn";
            public const string CONSEQUENCE_OF_FAILURE = "CoFColumn";
        }
        //constant
        private readonly int MinimumLifeForGenericPattern = 9;        
        /// <summary>
        /// Each of these is assigned once in the constructor by a _data.GetMapping lookup on a
        /// display name. The column properties read and write DataMappingColumnName through them.
        /// The validators take each mapping's DataTableName and DataColumnName to find the rows to
        /// check.
        /// </summary>
        private readonly IMapping _cUAI;
        private readonly IMapping _cNM;
        private readonly IMapping _cAV;
        private readonly IMapping _cDRC;
        private readonly IMapping _cAN;
        private readonly IMapping _cANUM;
        private readonly IMapping _cUCV;
        private readonly IMapping _cLCV;
        private readonly IMapping _cAOC;
        private readonly IMapping _cAVI;
        private readonly IMapping _cCoF;
        #endregion

        /// <summary>
        /// Source of every setting list, mapping and DataSource table used here. Every validator
        /// reads its tables through this object.
        /// </summary>
        private readonly IData _data;
        /// <summary>
        /// Mirrors _data.ExtraMappings one wrapper per entry. CreateExtraMapping and
        /// RemoveExtraMapping keep the two in step.
        /// </summary>
        private readonly IList<IMappingRecord> _extraMappinglist;
        /// <summary>
        /// One wrapper per parameter setting, exposed through CurrentUsages.
        /// </summary>
        private readonly IList<IMappingRecord> _currentUsageMappinglist;
        /// <summary>
        /// Holds ServiceMappingRecord and TypeMappingRecord items in one list, all service settings
        /// first and then all type settings, exposed through Services.
        /// </summary>
        private readonly IList<IServiceMappingRecord> _serviceMappingRecords;

        /// <summary>
        /// Order matters: _data is cleared, the wrappers are built, the named mappings are fetched,
        /// and only then are table names stamped, because UpdateMappingDataTableName writes through
        /// the eleven fields.
        /// </summary>
        public DataMappingPageDS(IData data)
        {
            _data = data;
            // Called before any wrapper is built from _data's setting lists.
            _data.ClearLorlenoData();

            _serviceMappingRecords = new List<IServiceMappingRecord>();
            _currentUsageMappinglist = new List<IMappingRecord>();

            // Each service setting yields four records sharing item.Identity (main, rating date,
            // UL and degradation pattern mapping), bundled into one ServiceMappingRecord.
            foreach (var item in _data.ServiceSettings)
            {
                var cs = new MappingRecord(item.Mapping, item.Identity);
                var cs_rating = new MappingRecord(item.RatingDateMapping, item.Identity);
                var cs_ul = new MappingRecord(item.ULMapping, item.Identity);
                var cs_dp = new MappingRecord(item.DegradationPatternMapping, item.Identity);
                _serviceMappingRecords.Add(new ServiceMappingRecord(cs, cs_rating, cs_ul, cs_dp));
            }
            // Type settings are appended after all service settings, so Services lists services
            // first.
            foreach (var item in _data.TypeSettings)
            {
                var cs = new MappingRecord(item.Mapping, item.Identity);
                _serviceMappingRecords.Add(new TypeMappingRecord(cs));
            }
            foreach (var item in _data.ParameterSettings)
            {
                _currentUsageMappinglist.Add(new MappingRecord(item.Mapping, item.Identity));
            }

            _extraMappinglist = new List<IMappingRecord>();
            _extraMappinglist.Clear();
            foreach (var item in _data.ExtraMappings)
            {
                _extraMappinglist.Add(new MappingRecord(item));
            }

            // These lookups go by display name. UpdateMappingDataTableName dereferences all eleven
            // results straight away, so a lookup that returned null would make the constructor
            // throw.
            _cUAI = _data.GetMapping("Unique Asset ID");
            _cNM = _data.GetMapping("Network Measure");
            _cAV = _data.GetMapping("Asset Value");
            _cDRC = _data.GetMapping("Degradation Ranking");
            _cAN = _data.GetMapping("Asset Name");
            _cANUM = _data.GetMapping("Asset ID");

            _cUCV = _data.GetMapping("Unit Cost Variation");
            _cLCV = _data.GetMapping("Life Cycle Variation");

            _cAOC = _data.GetMapping("Annualized Operational Cost");
            _cAVI = _data.GetMapping("Annualized Income");
            _cCoF = _data.GetMapping("CoF");

            // Must run after the eleven lookups above, since it assigns through each of those
            // fields.
            UpdateMappingDataTableName();
        }

        /// <summary>
        /// Writes _data.TableName into DataMappingTableName on every mapping reachable here. That
        /// covers the eleven named ones, the four per service setting, each type and parameter
        /// mapping, and every extra mapping. ToArray iterates over a snapshot of each setting list.
        /// </summary>
        private void UpdateMappingDataTableName()
        {
            _cUAI.DataMappingTableName = TableName;
            _cNM.DataMappingTableName = TableName;
            _cAV.DataMappingTableName = TableName;
            _cDRC.DataMappingTableName = TableName;
            _cAN.DataMappingTableName = TableName;
            _cANUM.DataMappingTableName = TableName;
            _cUCV.DataMappingTableName = TableName;
            _cLCV.DataMappingTableName = TableName;
            _cAOC.DataMappingTableName = TableName;
            _cAVI.DataMappingTableName = TableName;
            _cCoF.DataMappingTableName = TableName;

            foreach (var item in _data.ServiceSettings.ToArray())
            {
                item.Mapping.DataMappingTableName = TableName;
                item.ULMapping.DataMappingTableName = TableName;
                item.RatingDateMapping.DataMappingTableName = TableName;
                item.DegradationPatternMapping.DataMappingTableName = TableName;
            }
            foreach (var item in _data.TypeSettings.ToArray())
            {
                item.Mapping.DataMappingTableName = TableName;
            }
            foreach (var item in _data.ParameterSettings.ToArray())
            {
                item.Mapping.DataMappingTableName = TableName;
            }
            foreach (var item in _data.ExtraMappings.ToArray())
            {
                item.DataMappingTableName = TableName;
            }
        }

        /// <summary>
        /// Asks _data to add a new extra mapping, wraps it, and appends the wrapper so the
        /// ExtraMappings property shows it at once.
        /// </summary>
        public IMappingRecord CreateExtraMapping()
        {
            MappingRecord mapping = new MappingRecord(_data.AddExtraMapping());
            _extraMappinglist.Add(mapping);
            return mapping;
        }

        /// <summary>
        /// Removes record.Root from _data and then the wrapper from the local list. Pass a record
        /// obtained from ExtraMappings or CreateExtraMapping so both sides refer to the same entry.
        /// </summary>
        public void RemoveExtraMapping(IMappingRecord record)
        {
            _data.RemoveExtraMapping(record.Root);
            _extraMappinglist.Remove(record);
        }

        #region validation methods

        /// <summary>
        /// validate TableName, DataColumnName, DataColumn type 
        /// Valiate unique asset Id
        /// check for empty or dupliated values
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns></returns>
        private bool validateUniqueAssetId(ref List<InvalidMappedRecord> feedback)
        {
            // Rows come from the table named by _data.TableName, and the id column is looked up
            // there by _cUAI's column name.
            string uniqueAssetIdDataTableName = _data.TableName;
            var srDT = _data.DataSource.Tables[uniqueAssetIdDataTableName];

            DataColumn srDC = srDT.Columns[_cUAI.DataColumnName];


            // Counts occurrences of each id text. The default string comparer is ordinal and
            // case-sensitive, so "A1" and "a1" are different ids.
            Dictionary<string, int> ht = new Dictionary<string, int>();

            int nEmpty_Value_cnt = 0;
            // isEmpty stays true until the first null or empty cell is seen, and isUnique stays
            // true until a repeated id is seen. The loop runs to the end so both kinds of problem
            // are reported in one pass.
            bool isEmpty = true;
            bool isUnique = true;
            List<InvalidMappedRecord> tempList = new List<InvalidMappedRecord>();
            foreach (DataRow dr in srDT.Rows)
            {

                var value = dr[srDC];
                // A DBNull cell turns into an empty string through ToString, so database nulls are
                // counted as empty here.
                if (null == value || string.IsNullOrEmpty(value.ToString()))
                {
                    ++nEmpty_Value_cnt;
                    isEmpty = false;//can't return, because user may need to check the duplication. 
                }
                else
                {


                    string keyValue = value.ToString();
                    if (ht.ContainsKey(keyValue))
                    {
                        ht[keyValue]++;
                        isUnique = false;
                    }
                    else
                    {
                        ht.Add(keyValue, 1);
                    }
                }
            }

            // All empty cells produce one summary record with a blank id. For example, three blank
            // cells give a single "3 null value detected" message.
            if (!isEmpty)
            {
                tempList.Add(new InvalidMappedRecord("", string.Format("Unique Asset ID must NOT be null : {0} null value detected.", nEmpty_Value_cnt)));
            }

            if (!isUnique)
            {
                // One record per repeated id carrying its total count. For example, "X" appearing
                // three times gives one record saying 3 duplicates.
                foreach (var pair in ht)
                {
                    if (1 < pair.Value)
                    {
                        tempList.Add(new InvalidMappedRecord(pair.Key, string.Format("Unique Asset ID value must be unique : value \"{0}\", {1} duplicates.", pair.Key, pair.Value)));
                    }
                }
            }
            feedback.AddRange(tempList);

            // Fails if any id was empty or any id repeated.
            return isUnique && isEmpty;
        }


        /// <summary>
        /// validate Degradation Ranking. 
        /// check for non-integer or dupliated Degradation Ranking column values
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns></returns>
        private bool validateDegradationRanking(ref List<InvalidMappedRecord> feedback)
        {
            // The id column is taken from the main table, while the ranking rows come from the
            // table named by _cDRC.DataTableName.
            string uniqueAssetIdDataTableName = _data.TableName;
            var srDT = _data.DataSource.Tables[uniqueAssetIdDataTableName];

            DataColumn uniqueAssetIdColumn = srDT.Columns[_cUAI.DataColumnName];

            // Degradation ranking is optional. An unmapped column, a missing table or a column the
            // table lacks all pass without feedback.
            if (string.IsNullOrEmpty(_cDRC.DataColumnName))
            {
                return true;
            }


            DataTable dt = _data.DataSource.Tables[_cDRC.DataTableName];
            if (dt == null || !dt.Columns.Contains(_cDRC.DataColumnName))
            {
                return true;
            }

            DataColumn DC_DR = dt.Columns[_cDRC.DataColumnName];
            // Maps each ranking text to the id of the first row that used it. For ranks A=1, B=1,
            // C=1: at B, both A and B are reported and hmap["1"] is set to null. At C, only C is
            // reported, because the null entry stops A being reported again.
            Dictionary<string, string> hmap = new Dictionary<string, string>();

            bool allEmpty = true;
            bool isUnique = true;
            bool isAllInt = true;
            List<InvalidMappedRecord> tempList = new List<InvalidMappedRecord>();
            foreach (DataRow dr in dt.Rows)
            {
                if (tempList.Count > MAX_VALIDATION_NUMBER)
                {
                    break;
                }

                var value = dr[DC_DR];
                var asset_id = dr[uniqueAssetIdColumn].ToString();

                string keyValue = value.ToString();
                int temp = 0;
                // int.TryParse with the current culture allows surrounding whitespace and a sign
                // but no decimals. Empty cells and values like "1.5" are reported as non-integer
                // and skip the uniqueness check.
                if (!int.TryParse(keyValue, out temp))
                {

                    tempList.Add(new InvalidMappedRecord(asset_id, string.Format("Degradation Ranking value must be integer : value \"{0}\", Unique Asset ID \"{1}\".", keyValue, asset_id)));
                    isAllInt = false;
                    continue;
                }


                // Uniqueness is judged on the raw text, so "1" and "01" count as different
                // rankings even though both parse to 1.
                if (hmap.ContainsKey(keyValue))
                {
                    if (!string.IsNullOrEmpty(hmap[keyValue]))   //for following up the conflict with the first violated item
                    {
                        tempList.Add(new InvalidMappedRecord(hmap[keyValue], string.Format("Degradation Ranking value must be unique : value \"{0}\", Unique Asset ID \"{1}\".", keyValue, hmap[keyValue])));
                        hmap[keyValue] = null;    //can't resue the same message twice
                    }

                    tempList.Add(new InvalidMappedRecord(asset_id, string.Format("Degradation Ranking value must be unique : value \"{0}\", Unique Asset ID \"{1}\".", keyValue, asset_id)));
                    isUnique = false;
                    continue;
                }


                hmap.Add(keyValue, asset_id);
            }

            feedback.AddRange(tempList);

            // True only when every row checked before the cap parsed as an integer and no ranking
            // text repeated.
            return isAllInt && allEmpty && isUnique;
        }

        /// <summary>
        /// validate network measure column.
        /// check for empty or nonnumeric values
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns></returns>
        private bool validateNetworkMeasure(ref List<InvalidMappedRecord> feedback)
        {
            // Rows of the measure table are indexed with a column from the id table. DataRow
            // indexing with another table's column throws, so both mappings must name the same
            // DataTable.
            System.Data.DataColumn idCol = _data.DataSource.Tables[_cUAI.DataTableName].Columns[_cUAI.DataColumnName];
            System.Data.DataTable measureDT = _data.DataSource.Tables[_cNM.DataTableName];
            System.Data.DataColumn netCol = measureDT.Columns[_cNM.DataColumnName];

            bool isEmpty = true;
            bool isDouble = true;
            List<InvalidMappedRecord> tempList = new List<InvalidMappedRecord>();
            foreach (DataRow dr in measureDT.Rows)
            {
                if (tempList.Count > MAX_VALIDATION_NUMBER)
                {
                    break; //limit the error to 300. Otherwise there will be out of memory when the list is big.
                }

                var value = dr[netCol];
                string id = dr[idCol].ToString();
                // An empty cell is reported and the row is skipped, so each row yields at most one
                // record: either empty or non-numeric.
                if (null == value || string.IsNullOrEmpty(value.ToString()))
                {
                    tempList.Add(new InvalidMappedRecord(id, string.Format("Network Measure must NOT be null : Unique Asset ID \"{0}\".", id)));
                    isEmpty = false;     //can't return, because user may need to check the datatype violation     
                    continue;
                }


                var keyValue = value.ToString();
                double temp = 0;
                // Only the validity of DataHelper.TryGetDouble is used; the parsed number is
                // discarded.
                if (!DataHelper.TryGetDouble(keyValue, out temp).IsValid)
                {
                    tempList.Add(new InvalidMappedRecord(id, string.Format("Network Measure must be numerical : value \"{0}\", Unique Asset ID \"{1}\".", keyValue, id)));
                    isDouble = false;
                }
            }

            feedback.AddRange(tempList);

            return isDouble && isEmpty;
        }

        /// <summary>
        /// validate asset value column, check if it is numeric. 
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns></returns>
        private bool ValidateAssetValue(ref List<InvalidMappedRecord> feedback)
        {
            // Asset value is optional; with no column mapped the check passes at once.
            if (string.IsNullOrEmpty(_cAV.DataColumnName))
            {
                return true;
            }

            System.Data.DataColumn idCol = _data.DataSource.Tables[_cUAI.DataTableName].Columns[_cUAI.DataColumnName];
            System.Data.DataTable measureDT = _data.DataSource.Tables[_cAV.DataTableName];
            System.Data.DataColumn assetValueCol = measureDT.Columns[_cAV.DataColumnName];

            bool isEmpty = true;
            bool isDouble = true;
            List<InvalidMappedRecord> tempList = new List<InvalidMappedRecord>();
            // Unlike the network measure check, empty cells are not singled out. An empty string
            // goes straight to TryGetDouble and is reported only if that call rejects it.
            foreach (DataRow dr in measureDT.Rows)
            {
                if (tempList.Count > MAX_VALIDATION_NUMBER)
                {
                    break; //limit the error to 300. Otherwise there will be out of memory when the list is big.
                }

                var value = dr[assetValueCol];
                string id = dr[idCol].ToString();


                var keyValue = value.ToString();
                double temp = 0;
                if (!DataHelper.TryGetDouble(keyValue, out temp).IsValid)
                {
                    tempList.Add(new InvalidMappedRecord(id, string.Format("Asset Value must be numerical : value \"{0}\", Unique Asset ID \"{1}\".", keyValue, id)));
                    isDouble = false;
                }
            }

            feedback.AddRange(tempList);

            // isEmpty is not changed in this method, so the result follows isDouble alone.
            return isDouble && isEmpty;
        }
        
        /// <summary>
        /// validate Consequence of Failure column, check if it is of integer type
        /// and check if data is within range
        /// </summary>
        /// <returns></returns>
        private bool ValidateCoFValue(ref List<InvalidMappedRecord> feedback)
        {
            // Consequence of failure is optional; with no column mapped the check passes at once.
            if (string.IsNullOrEmpty(_cCoF.DataColumnName))
            {
                return true;
            }

            System.Data.DataColumn idCol = _data.DataSource.Tables[_cUAI.DataTableName].Columns[_cUAI.DataColumnName];
            System.Data.DataTable CoFDT = _data.DataSource.Tables[_cCoF.DataTableName];
            System.Data.DataColumn CoFCol = CoFDT.Columns[_cCoF.DataColumnName];

            // Inclusive bounds read from the parent template's risk settings.
            int tpMinCoF = _data.ParentTemplate.RiskSettings.CoFMin;
            int tpMaxCoF = _data.ParentTemplate.RiskSettings.CoFMax;

            bool isDouble = true;
            bool isAllWithinRange = true;

            List<InvalidMappedRecord> tempList = new List<InvalidMappedRecord>();
            foreach (DataRow dr in CoFDT.Rows)
            {
                if (tempList.Count > MAX_VALIDATION_NUMBER)
                {
                    break; //limit the error to 300. Otherwise there will be out of memory when the list is big.
                }

                var value = dr[CoFCol];
                string id = dr[idCol].ToString();

                var keyValue = value.ToString();
                int CoFValue = 0;
                // Checks run in this order: not a whole number, then negative, then outside [min,
                // max]. With min 1 and max 5: "abc" gets the whole-number message, "-2" the
                // positive message, "0" or "6" the range message, and "3" passes. A negative value
                // always gets the positive message, even if the template minimum is below zero.
                if (!DataHelper.TryGetInteger(keyValue, out CoFValue).IsValid)
                {
                    tempList.Add(new InvalidMappedRecord(id, string.Format("Consequence of Failure must be a whole number : value \"{0}\", Unique Asset ID \"{1}\".", keyValue, id)));
                    isDouble = false;
                }
                else if (CoFValue < 0)
                {
                    tempList.Add(new InvalidMappedRecord(id, string.Format("Consequence of Failure must be a positive number : value \"{0}\", Unique Asset ID \"{1}\".", CoFValue, id)));
                    isAllWithinRange = false;
                }
                else if (CoFValue < tpMinCoF || CoFValue > tpMaxCoF)
                {
                    tempList.Add(new InvalidMappedRecord(id, string.Format("Consequence of Failure must be within the range configured on the Template: [{0} - {1}]", tpMinCoF, tpMaxCoF)));
                    isAllWithinRange = false;
                }
            }

            feedback.AddRange(tempList);

            return isDouble && isAllWithinRange;
        }

        /// <summary>
        /// Validation to ensure display names are unique, and Column names are specified
        /// Service mappings are handled in a different method.
        /// </summary>
        /// <param name="feedback"></param>
        private bool ValidateExtramapping(ref List<InvalidMappedRecord> feedback)
        {

            // Returns false on the first problem after adding one record, so a call reports at
            // most one issue. An extra mapping fails if its mapping column name is empty. It also
            // fails if its DisplayName equals, by exact case-sensitive comparison, the display
            // name of any optional, service, rating date, UL, degradation pattern, type or
            // parameter mapping.
            foreach (var mapping in _data.ExtraMappings.ToArray())
            {
                if (string.IsNullOrEmpty(mapping.DataMappingColumnName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] is empty.", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.OptionalMappings.Any((optionalMapping) => optionalMapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Optional Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.ServiceSettings.Any((serviceSetting) => serviceSetting.Mapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Service / Treatment Filter Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.ServiceSettings.Any((serviceSetting) => serviceSetting.RatingDateMapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Service / Treatment Filter Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.ServiceSettings.Any((serviceSetting) => serviceSetting.ULMapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Service / Treatment Filter Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.ServiceSettings.Any((serviceSetting) => serviceSetting.DegradationPatternMapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Service / Treatment Filter Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.TypeSettings.Any((typeSetting) => typeSetting.Mapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Service / Treatment Filter Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
                if (_data.ParameterSettings.Any((parameterSetting) => parameterSetting.Mapping.DisplayName == mapping.DisplayName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Column name [{0}] in [Extra Mappings] duplicated in [Environmental Usage Mappings].", UnescapeSpecialCharacters(mapping.DataColumnName))));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validate defined Service filter mappings types
        /// check for columns that are not from the data source, 
        /// </summary>
        /// <param name="feedback"></param>
        private bool ValidateServiceMapping(ref List<InvalidMappedRecord> feedback)
        {
            // isvalid is set whenever a problem is found, and the method returns its negation.
            // Every offending mapping gets its own record, with no early exit and no cap.
            var isvalid = false;

            //Service setting
            var serviceMapping = _data.ServiceSettings.ToArray();

            // Service main mappings with an empty column name are treated as unmapped and allowed.
            // A non-empty name must appear in _data.ExternalColumnNames.
            foreach (var item in serviceMapping
                .Where((mapping) => !string.IsNullOrEmpty(mapping.Mapping.DataMappingColumnName) && !_data.ExternalColumnNames.Contains(mapping.Mapping.DataMappingColumnName)))
            {
                feedback.Add(new InvalidMappedRecord("", string.Format("Mapped column [{0}] must be from the data source.", UnescapeSpecialCharacters(item.Mapping.DataMappingColumnName))));
                isvalid = true;
            }

            //EUL
            foreach (var item in serviceMapping)
            {
                if (!string.IsNullOrEmpty(item.ULMapping.DataMappingColumnName) && !_data.ExternalColumnNames.Contains(item.ULMapping.DataMappingColumnName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Mapped column [{0}] must be from the data source.", UnescapeSpecialCharacters(item.ULMapping.DataMappingColumnName))));
                    isvalid = true;
                }
                if (!string.IsNullOrEmpty(item.DegradationPatternMapping.DataMappingColumnName) && !_data.ExternalColumnNames.Contains(item.DegradationPatternMapping.DataMappingColumnName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Mapped column [{0}] must be from the data source.", UnescapeSpecialCharacters(item.DegradationPatternMapping.DataMappingColumnName))));
                    isvalid = true;
                }
                if (!string.IsNullOrEmpty(item.RatingDateMapping.DataMappingColumnName) && !_data.ExternalColumnNames.Contains(item.RatingDateMapping.DataMappingColumnName))
                {
                    feedback.Add(new InvalidMappedRecord("", string.Format("Mapped column [{0}] must be from the data source.", UnescapeSpecialCharacters(item.RatingDateMapping.DataMappingColumnName))));
                    isvalid = true;
                }
            }

            //Types
            foreach (var item in _data.TypeSettings.ToArray()
                .Where((mapping) => !string.IsNullOrEmpty(mapping.Mapping.DataMappingColumnName) && !_data.ExternalColumnNames.Contains(mapping.Mapping.DataMappingColumnName)))
            {
                feedback.Add(new InvalidMappedRecord("", string.Format("Mapped column [{0}] must be from the data source.", UnescapeSpecialCharacters(item.Mapping.DataMappingColumnName))));
                isvalid = true;
            }

            return !isvalid;

        }

        /// <summary>
        /// Adds a feedback record for every ul value less than 7.
        /// </summary>
        /// <param name="feedback"></param>
        /// <returns></returns>
        private bool ValidateUL(ref List<InvalidMappedRecord> feedback)
        {
            // isValid is set when any life is too short, and the method returns its negation.
            bool isValid = false;

            var dataTable = _data.DataSource.Tables[_cUAI.DataTableName];
            var cUAICol = _data.DataSource.Tables[_cUAI.DataTableName].Columns[_cUAI.DataColumnName];
            if (dataTable == null)
            {
                isValid = true;
            }
            // Every service setting's UL mapping is read on every row of the id table. The
            // feedback can grow by up to rows × services records with no cap.
            foreach (var item in _data.ServiceSettings.ToArray())
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    double value;
                    // Rows where the UL value cannot be read as a double are skipped, so blank or
                    // non-numeric lives are not reported by this check.
                    if (!item.ULMapping.TryGetLorlenoDoubleData(row, out value).IsValid)
                    {
                        continue;
                    }
                    // The lower bound is inclusive: a life of 7 passes, while 6.5 adds a record
                    // naming the row's unique asset id and the UL column.
                    var limit = 7;
                    if (value < limit)
                    {
                        feedback.Add(new InvalidMappedRecord(row[cUAICol].ToString(), string.Format(
                            "Life [{0}] in [{1}] has to be greater than or equal to {2} to be able to run simulation."
                            , row[cUAICol]
                            , UnescapeSpecialCharacters(item.ULMapping.DataMappingColumnName)
                            , limit)));

                        isValid = true;
                    }
                }
            }
            return !isValid;
        }
        #endregion


        /// <summary>
        /// Unescape special chaacter. Such as '\n'
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string UnescapeSpecialCharacters(string str)
        {
            // Turns seven control characters into visible two-character escapes for feedback
            // messages. For example, a column name containing a newline prints as backslash
            // followed by n. Backslashes and other control characters pass through unchanged.
            return str
                .Replace("\a", "\\a")
                .Replace("\b", "\\b")
                .Replace("\f", "\\f")
                .Replace("\n", "\\n")
                .Replace("\r", "\\r")
                .Replace("\t", "\\t")
                .Replace("\v", "\\v")
                ;
        }

        public void AcceptChanges()
        {
            // DataSet.AcceptChanges commits pending edits in every table of the data source: added
            // and modified rows become Unchanged and deleted rows are removed.
            _data.DataSource.AcceptChanges();
        }

        /// <summary>
        /// aggregate validation methods
        /// return valid or not, and all feedbacks
        /// </summary>
        /// <param name="feedbacks">list of invalid mapped records</param>
        /// <returns></returns>
        public bool ExtraValidation(ref List<InvalidMappedRecord> feedbacks)
        {
            // feedbacks is only appended to, so entries the caller passed in are kept.
            var isValid = true;
            if (isValid)
            {
                // The unique asset id check gates the rest. If it fails, no other validator runs
                // and the feedback holds only id problems.
                isValid = validateUniqueAssetId(ref feedbacks);
            }
            if (isValid)
            {
                // The non-short-circuit & makes all seven validators run and add their feedback,
                // even after an earlier one fails. isValid is true on entry here, so the result is
                // the AND of all seven.
                isValid &= validateDegradationRanking(ref feedbacks)
                    & validateNetworkMeasure(ref feedbacks)
                    & ValidateAssetValue(ref feedbacks)
                    & ValidateExtramapping(ref feedbacks)
                    & ValidateServiceMapping(ref feedbacks)
                    & ValidateUL(ref feedbacks)
                    & ValidateCoFValue(ref feedbacks);
            }

            return isValid;
        }



        #region IDataMappingPageDS Members

        /// <summary>
        /// Each property reads or writes DataMappingColumnName on its mapping field. Setting a
        /// value runs no check; the Check methods below validate it on demand.
        /// </summary>
        public string UniqueAssetIDColumn { get { return _cUAI.DataMappingColumnName; } set { _cUAI.DataMappingColumnName = value; } }
        public string NetworkMeasureColumn { get { return _cNM.DataMappingColumnName; } set { _cNM.DataMappingColumnName = value; } }
        public string AssetValueColumn { get { return _cAV.DataMappingColumnName; } set { _cAV.DataMappingColumnName = value; } }
        public string DegradationRankingColumn { get { return _cDRC.DataMappingColumnName; } set { _cDRC.DataMappingColumnName = value; } }
        public string AssetNameColumn { get { return _cAN.DataMappingColumnName; } set { _cAN.DataMappingColumnName = value; } }
        public string AssetNumberColumn { get { return _cANUM.DataMappingColumnName; } set { _cANUM.DataMappingColumnName = value; } }
        public string UnitCostVariationColumn { get { return _cUCV.DataMappingColumnName; } set { _cUCV.DataMappingColumnName = value; } }
        public string LifeCycleVariationColumn { get { return _cLCV.DataMappingColumnName; } set { _cLCV.DataMappingColumnName = value; } }
        public string AverageOprationalCostColumn { get { return _cAOC.DataMappingColumnName; } set { _cAOC.DataMappingColumnName = value; } }
        public string AverageIncomeColumn { get { return _cAVI.DataMappingColumnName; } set { _cAVI.DataMappingColumnName = value; } }
        public string CoFColumn { get { return _cCoF.DataMappingColumnName; } set { _cCoF.DataMappingColumnName = value; } }

        /// <summary>
        /// Returns the live list: service records first, then type records.
        /// </summary>
        [LorlenoObjectCollectionValidator()]
        public IEnumerable<IServiceMappingRecord> Services
        {
            get
            {
                return _serviceMappingRecords;
            }
        }

      




        /// <summary>
        /// Read from _data on every access, so it tracks the data object's current table.
        /// </summary>
        public string TableName
        {
            get { return _data.TableName; }
        }


        /// <summary>
        /// This is for dynamic the data column mapping selection.
        /// </summary>
        public IEnumerable<string> ColumnNames
        {
            get
            {
                // Falls back to a new empty list when ExternalColumnNames is null, so callers
                // always get a sequence.
                return _data.ExternalColumnNames ?? new List<string>();
            }
        }

        [LorlenoObjectCollectionValidator()]
        public IEnumerable<IMappingRecord> ExtraMappings
        {
            // Live list that changes with CreateExtraMapping and RemoveExtraMapping.
            get { return _extraMappinglist; }
        }
          /// <summary>
          /// One record per parameter setting, built in the constructor.
          /// </summary>
          [LorlenoObjectCollectionValidator()]
        public IEnumerable<IMappingRecord> CurrentUsages
        {
            get { return _currentUsageMappinglist; }
        }
        #endregion




        #region Validators

        /// <summary>
        /// The Unique Asset ID Column must be mapped
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = Properties.UNIQUE_ASSET_ID_COLUMN)]
        protected void CheckUniqueAssetIdColumn(ValidationResults results)
        {
            // Unique asset id is required. An empty name adds one result keyed by the rule-set
            // name and returns without running the mapping's own validation.
            if (string.IsNullOrEmpty(_cUAI.DataMappingColumnName))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.UNIQUE_ASSET_ID_COLUMN, null, null, null));
                return;
            }

            // Otherwise the mapping validates its own DataMappingColumnName, and any failures are
            // copied into results.
            ValidationResults valResults = _cUAI.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }


        /// <summary>
        /// The Network Measure column must be mapped
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = Properties.NETWORK_MEASURE_COLUMN)]
        protected void CheckNetworkMeasureColumn(ValidationResults results)
        {
            // Network measure is required and is handled the same way as the unique asset id.
            if (string.IsNullOrEmpty(_cNM.DataMappingColumnName))
            {
                results.AddResult(new ValidationResult("Mapping string should not be empty.", this, Properties.NETWORK_MEASURE_COLUMN, null, null, null));
                return;
            }

            ValidationResults valResults = _cNM.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }

        /// <summary>
        /// The remaining mappings are optional: no empty check, only the mapping's own validation
        /// of DataMappingColumnName.
        /// </summary>
        [SelfValidation(Ruleset = Properties.ASSET_NAME_COLUMN)]
        protected void CheckAssetNameColumn(ValidationResults results)
        {
            ValidationResults valResults = _cAN.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }

        [SelfValidation(Ruleset = Properties.ASSET_NUMBER_COLUMN)]
        protected void CheckAssetNumberColumn(ValidationResults results)
        {
            ValidationResults valResults = _cANUM.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }

        [SelfValidation(Ruleset = Properties.UNIT_COST_VARIATION_COLUMN)]
        protected void CheckUnitCostVariationColumn(ValidationResults results)
        {
            ValidationResults valResults = _cUCV.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }

        [SelfValidation(Ruleset = Properties.LIFE_CYCLE_VARIATION_COLUMN)]
        protected void CheckLifeCycleVariationColumn(ValidationResults results)
        {
            ValidationResults valResults = _cLCV.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }
        
        [SelfValidation(Ruleset = Properties.AVERAGE_OPERATIONAL_COST_COLUMN)]
        protected void CheckAverageOprationalCostColumn(ValidationResults results)
        {
            ValidationResults valResults = _cAOC.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }

        [SelfValidation(Ruleset = Properties.AVERAGE_INCOME_COLUMN)]
        protected void CheckAverageIncomeColumn(ValidationResults results)
        {
            ValidationResults valResults = _cAVI.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }

        /// <summary>
        /// Checks only the configured column name. The cell values are range-checked separately by
        /// ValidateCoFValue during ExtraValidation.
        /// </summary>
        [SelfValidation(Ruleset = Properties.CONSEQUENCE_OF_FAILURE)]
        protected void CheckConsequenceofFailureColumn(ValidationResults results)
        {
            ValidationResults valResults = _cCoF.Validate("DataMappingColumnName");
            if (!valResults.IsValid)
            {
                results.AddAllResults(valResults);
            }
        }
        #endregion Validators
    }
}
