/*
 * Imports an older MyPredictor MPP file, read as XML into a DSTemplateGroup, into a Lorleno
 * ITemplate supplied by the caller. LoadMppFile drives the work in fixed stages: the template
 * header and identities first, then data, models, strategies and simulations, and finally
 * validation. Each data section becomes an IData whose DataSource is a one-table DataSet.
 * loadData_Mappings builds that table's columns and loadData_RawData fills its rows, and the two
 * share per-section lookup fields. Non-fatal issues are collected in WarningInfo, while any
 * exception inside a stage is rethrown as a CException naming the stage or the last element
 * loaded.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Helper;
using Lorleno.Common.ProgressTracker;
using Lorleno.Common.Toolkit.Validation;
using MyPredictor.DataStorage.DataObject;
using MyPredictor.DataStorage.DataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.DataExchange
{
    using Data = global::MyPredictor.DataStorage.DataSet.Data;

    /// <summary>
    /// LoadMppFile keeps its working state in instance fields, so two imports running on one
    /// instance at the same time would share and overwrite that state.
    /// </summary>
    public class OldMyPredictorImportHelper
    {
        /// <summary>
        /// Only the path is stored here; nothing is read until LoadMppFile. The sheet name set here
        /// becomes the name of the single DataTable and the DataMappingTableName of every mapping.
        /// </summary>
        public OldMyPredictorImportHelper(string filePath)
        {
            _sheetName = "ImportedData";
            _filePath = filePath;
        }

        /// <summary>
        /// Each key pairs a warning kind with a Guid. Most entries get a fresh Guid, so several
        /// warnings of one kind can coexist, while ScoreOutOfRange uses the service's Oid so each
        /// service is reported once. The dictionary is replaced at the start of every LoadMppFile
        /// call and is null before the first call.
        /// </summary>
        public IDictionary<KeyValuePair<WarningType, Guid>, string> WarningInfo { get; private set; }
        private string _sheetName = null;
        private string _filePath = null;
        private IProgressTracker _tracker = null;
        private const char OLD_SPLITTER = ',';
        /// <summary>
        /// Maps a fixed Lorleno mapping name such as "Unique Asset ID" to the DataTable column
        /// created for it; rebuilt for every data section and read by loadData_RawData.
        /// </summary>
        private IDictionary<string, string> _NormalMapping_String_LorlenoColumnName_Map = null;
        /// <summary>
        /// Maps an old extra-mapping column_id to its DataTable column, so raw extra values can be
        /// matched by data_index and column_id.
        /// </summary>
        private IDictionary<decimal, string> _ExtraMapping_Id_LorlenoColumnName_Map = null;
        /// <summary>
        /// Maps an old condition_id to the DataTable column of its service, used to place condition
        /// scores in rows.
        /// </summary>
        private IDictionary<decimal, string> _ServiceMapping_Id_LorlenoColumnName_Map = null;
        /// <summary>
        /// Counts how often each base column name has been handed out in the current data section;
        /// see createUniqueColumnName.
        /// </summary>
        private IDictionary<string, int> _duplicateIdCounter = null;
        private const int eofScoreInOldMyPredictor = 11;

        /// <summary>
        /// ForgedTableName reports the default table name, EmptySectionName reports a default
        /// element name, and Error carries validation messages.
        /// </summary>
        public enum WarningType { ScoreOutOfRange, ForgedTableName, EmptySectionName, EmptySimulationElement, Error }

        /// <summary>
        /// The stages must run in this order. The service and treatment identities added for the
        /// template are matched by hierarchy number in later sections, and simulations resolve
        /// their data, model and strategy through id dictionaries filled by the earlier stages. The
        /// tracker is checked before every item and at each stage boundary, and its state moves
        /// through Data, Model, Strategy, Simulation and Finished. Validation messages from the
        /// template and from each data source are added to WarningInfo as Error entries and are not
        /// thrown.
        /// </summary>
        public void LoadMppFile(IProgressTracker tracker, ITemplate template)
        {
            // Holds the ShortDescription of the element most recently loaded, across all stages,
            // so the CException message can name it. While it is still null or empty, the message
            // names only the section.
            string currentName = null;
            _tracker = tracker;
            WarningInfo = new Dictionary<KeyValuePair<WarningType, Guid>, string>();

            // Keyed by the old file's numeric ids. Add throws on a repeated id, which ends the
            // stage with a CException.
            Dictionary<decimal, IData> dataDictionary = new Dictionary<decimal, IData>();
            Dictionary<decimal, IModel> modelDictionary = new Dictionary<decimal, IModel>();
            Dictionary<decimal, IStrategy> strategyDictionary = new Dictionary<decimal, IStrategy>();

            DSTemplateGroup dsTemplateGroup = null;
            Template mppTemplate = null;

            try
            {
                // Any load or parse failure is reported as an invalid MPP file, and the original
                // exception is kept as the inner exception.
                dsTemplateGroup = XMLDataManager<DSTemplateGroup>.Load(this._filePath);
            }
            catch (Exception e)
            {
                throw new CException(string.Format("MPP file \"{0}\" is invalid.", this._filePath), e);
            }

            try
            {
                // Only the first template in the group is imported; if there is no first entry,
                // the indexing throws and the template section is reported as invalid.
                mppTemplate = dsTemplateGroup.templateList[0];
                loadTemplate_General(template, mppTemplate);
                currentName = ((IBaseObject)template).ShortDescription;
            }
            catch (Exception e)
            {
                throw new CException(string.IsNullOrEmpty(currentName) ? "Template section is invalid." : string.Format("Template \"{0}\" is invalid.", currentName), e);
            }
            this._tracker.FinalizeCancellation();
            this._tracker.UpdateState(ImportTracker.State.Data);

            try
            {
                int passes = 0;
                int totalPasses = dsTemplateGroup.dataList.Count;
                if (totalPasses > 0)
                {
                    // The old format carries no table names. This warning is added once per
                    // import, not once per data section, and only when at least one data section
                    // exists.
                    WarningInfo.Add(new KeyValuePair<WarningType, Guid>(WarningType.ForgedTableName, GuidHelper.NewGuid), string.Format("The source data has insufficient mapping infomation of table names. Thus all mapping will have a default table name \"{0}\".", this._sheetName));
                }
                foreach (Data mppData in dsTemplateGroup.dataList)
                {
                    _tracker.FinalizeCancellation();
                    _tracker.UpdatePasses(++passes, totalPasses);

                    // Each old section keeps its header in the first row of its header table; that
                    // row's id is the key simulations use later.
                    decimal dataId = mppData.d1_data[0].data_id;
                    IData data = template.AddData();
                    dataDictionary.Add(dataId, data);

                    loadData_General(data, mppData);
                    currentName = (string)((IBaseObject)data).ShortDescription;

                    DataSet ds = new DataSet();
                    ds.Tables.Add(this._sheetName);
                    // These maps and the duplicate counter are reset for each data section because
                    // each section gets its own DataSet and column set. loadData_Mappings fills
                    // them and loadData_RawData reads them, so those two calls must stay in this
                    // order.
                    this._NormalMapping_String_LorlenoColumnName_Map = new Dictionary<string, string>();
                    this._ExtraMapping_Id_LorlenoColumnName_Map = new Dictionary<decimal, string>();
                    this._ServiceMapping_Id_LorlenoColumnName_Map = new Dictionary<decimal, string>();
                    this._duplicateIdCounter = new Dictionary<string, int>();
                    loadData_Mappings(data, mppTemplate, ds);
                    loadData_RawData(mppData, ds);
                    // Assigned only after the table has both its columns and its rows.
                    data.DataSource = ds;
                }
            }
            catch (Exception e)
            {
                throw new CException(string.IsNullOrEmpty(currentName) ? "Data section is invalid." : string.Format("Data \"{0}\" is invalid.", currentName), e);
            }
            this._tracker.FinalizeCancellation();
            this._tracker.UpdateState(ImportTracker.State.Model);

            try
            {
                int passes = 0;
                int totalPasses = dsTemplateGroup.modelList.Count;
                foreach (Model mppModel in dsTemplateGroup.modelList)
                {
                    _tracker.FinalizeCancellation();
                    _tracker.UpdatePasses(++passes, totalPasses);

                    decimal modelId = mppModel.m1_model[0].model_id;
                    IModel model = template.AddModel();
                    modelDictionary.Add(modelId, model);

                    loadModel_General(model, mppModel);
                    currentName = ((IBaseObject)model).ShortDescription;
                }
            }
            catch (Exception e)
            {
                throw new CException(string.IsNullOrEmpty(currentName) ? "Model section is invalid." : string.Format("Model \"{0}\" is invalid.", currentName), e);
            }
            this._tracker.FinalizeCancellation();
            this._tracker.UpdateState(ImportTracker.State.Strategy);

            try
            {
                int passes = 0;
                int totalPasses = dsTemplateGroup.strategyList.Count;
                foreach (Strategy mppStrategy in dsTemplateGroup.strategyList)
                {
                    _tracker.FinalizeCancellation();
                    _tracker.UpdatePasses(++passes, totalPasses);

                    decimal strategyId = mppStrategy.s1_strategy[0].strategy_id;
                    IStrategy strategy = template.AddStrategy();
                    strategyDictionary.Add(strategyId, strategy);

                    loadStrategy_General(strategy, mppStrategy);
                    currentName = ((IBaseObject)strategy).ShortDescription;
                }
            }
            catch (Exception e)
            {
                throw new CException(string.IsNullOrEmpty(currentName) ? "Strategy section is invalid." : string.Format("Strategy \"{0}\" is invalid.", currentName), e);
            }
            this._tracker.FinalizeCancellation();
            this._tracker.UpdateState(ImportTracker.State.Simulation);

            try
            {
                int passes = 0;
                int totalPasses = dsTemplateGroup.simulationList.Count;
                foreach (Simulation mppSimulation in dsTemplateGroup.simulationList)
                {
                    _tracker.FinalizeCancellation();
                    _tracker.UpdatePasses(++passes, totalPasses);
                    // A simulation is added only when all three references are present. The checks
                    // run in data, model, strategy order, so only the first missing reference is
                    // warned about and the simulation is skipped without an error.
                    Simulation.u1_simulationRow simulation = mppSimulation.u1_simulation[0];

                    if (simulation.Isdata_idNull())
                    {
                        warnEmptySimulationElement(simulation.name, "Data section");
                    }
                    else if (simulation.Ismodel_idNull())
                    {
                        warnEmptySimulationElement(simulation.name, "Model section");
                    }
                    else if (simulation.Isstrategy_idNull())
                    {
                        warnEmptySimulationElement(simulation.name, "Strategy section");
                    }
                    else
                    {
                        // An id with no entry in these dictionaries throws KeyNotFoundException,
                        // which is reported as an invalid simulation section.
                        ISimulation lorlenoSimulation = template.AddSimulation(dataDictionary[simulation.data_id], modelDictionary[simulation.model_id], strategyDictionary[simulation.strategy_id]);
                        loadSimulation_General(lorlenoSimulation, mppSimulation);
                        currentName = lorlenoSimulation.ShortDescription;
                    }
                }
            }
            catch (Exception e)
            {
                throw new CException(string.IsNullOrEmpty(currentName) ? "Simulation section is invalid." : string.Format("Simulation \"{0}\" is invalid.", currentName), e);
            }
            this._tracker.FinalizeCancellation();
            this._tracker.UpdateState(ImportTracker.State.Finished);

            // Runs after every section is loaded, so checks that span sections see the complete
            // template.
            var errorList = template.GenerateValidationStrings();

            if (errorList != null && errorList.Any())
            {
                foreach (string error in errorList)
                {
                    WarningInfo.Add(new KeyValuePair<WarningType, Guid>(WarningType.Error, GuidHelper.NewGuid), error);
                }
            }

            // Each data source is checked separately, and every message gets its own Error entry
            // under a fresh Guid.
            foreach (IData data in template.Datas)
            {
                foreach (string error in data.ValidateDataSource())
                {
                    WarningInfo.Add(new KeyValuePair<WarningType, Guid>(WarningType.Error, GuidHelper.NewGuid), error);
                }
            }
        }

        /// <summary>
        /// Falls back to "New Template" with an EmptySectionName warning when the name is null or
        /// empty. Each old condition criterion becomes a service identity, and each old treatment
        /// becomes a treatment identity. Both carry their hierarchy number, which later stages use
        /// as the join key between old ids and Lorleno settings.
        /// </summary>
        private void loadTemplate_General(ITemplate template, Template mppTemplate)
        {
            Template.t1_templateRow mppTemplate_t1_template = mppTemplate.t1_template[0];

            if (mppTemplate_t1_template.IsnameNull() || string.IsNullOrEmpty(mppTemplate_t1_template.name))
            {
                warnSectionName("New Template", "Template");
                template.ShortDescription = "New Template";
            }
            else
            {
                template.ShortDescription = mppTemplate_t1_template.name;
            }
            template.LongDescription = mppTemplate_t1_template.IsdescriptionNull() ? string.Empty : mppTemplate_t1_template.description;

            foreach (var mppService in mppTemplate.t3_condition_criteria)
            {
                IServiceIdentity service = template.AddServiceIdentity();
                service.Hierarchy = (int)mppService.condition_hierarchy;
                service.ShortDescription = mppService.IsnameNull() ? string.Empty : mppService.name;
            }

            foreach (var treatment in mppTemplate.t6_treatment)
            {
                ITreatmentIdentity lorlenoTreatment = template.AddTreatmentIdentity();
                lorlenoTreatment.Hierarchy = (int)treatment.treatment_hierarchy;
                lorlenoTreatment.ShortDescription = treatment.IsnameNull() ? string.Empty : treatment.name;
            }
        }

        /// <summary>
        /// Uses the same naming fallback as the template, with "New Data"; a null description
        /// becomes an empty string.
        /// </summary>
        private void loadData_General(IData data, Data mppData)
        {
            Data.d1_dataRow mppData_d1_data = mppData.d1_data[0];

            if (mppData_d1_data.IsnameNull() || string.IsNullOrEmpty(mppData_d1_data.name))
            {
                warnSectionName("New Data", "Data");
                data.ShortDescription = "New Data";
            }
            else
            {
                data.ShortDescription = mppData_d1_data.name;
            }

            data.LongDescription = mppData_d1_data.IsdescriptionNull() ? string.Empty : mppData_d1_data.description;
        }

        /// <summary>
        /// Builds the DataTable schema for one data section and configures the matching IMapping
        /// objects. Columns are added in a fixed order: the three required fields first. Asset ID
        /// and Asset Name follow only when the template names a source column for them. Then come
        /// extra mappings and service mappings that have a mapping value. Every column is typed
        /// string. Scale rows are then written into the Scalings of the service mappings and add no
        /// columns.
        /// </summary>
        private void loadData_Mappings(IData data, Template mppTemplate, DataSet ds)
        {
            Template.t1_templateRow mppTemplate_t1_template = mppTemplate.t1_template[0];
            IMapping mapping = null;
            DataTable dataTable = ds.Tables[this._sheetName];
            Type columnType = typeof(string);
            string columnName = string.Empty;

            //------------ Create Normal mappings ------------//
            // Create Unique Asset ID mapping
            mapping = data.GetMapping("Unique Asset ID");
            // createDataMappingString turns an empty source name into null, so an unmapped field
            // is stored as null rather than as an empty string.
            mapping.DataMappingColumnName = createDataMappingString(mppTemplate_t1_template.unique_asset_id);
            mapping.DataMappingTableName = dataTable.TableName;
            // The column name is taken from the mapping after its source column and table are set;
            // a repeated name gets a numeric suffix.
            columnName = createUniqueColumnName(mapping);
            DataColumn uniqueIdColumn = dataTable.Columns.Add(columnName, columnType);
            uniqueIdColumn.DefaultValue = null;
            // The key here is the Lorleno mapping name, not the column name, so loadData_RawData
            // can find the column even when a suffix was added.
            this._NormalMapping_String_LorlenoColumnName_Map.Add("Unique Asset ID", columnName);

            // Create Network Measure mapping
            mapping = data.GetMapping("Network Measure");
            mapping.DataMappingColumnName = createDataMappingString(mppTemplate_t1_template.network_measure);
            mapping.DataMappingTableName = dataTable.TableName;
            columnName = createUniqueColumnName(mapping);
            DataColumn networkMeasureColumn = dataTable.Columns.Add(columnName, columnType);
            networkMeasureColumn.DefaultValue = null;
            this._NormalMapping_String_LorlenoColumnName_Map.Add("Network Measure", columnName);

            // Create Degradatoin Ranking mapping
            mapping = data.GetMapping("Degradation Ranking");
            mapping.DataMappingColumnName = createDataMappingString(mppTemplate_t1_template.degradation_ranking);
            mapping.DataMappingTableName = dataTable.TableName;
            columnName = createUniqueColumnName(mapping);
            DataColumn degaradationRankingColumn = dataTable.Columns.Add(columnName, columnType);
            degaradationRankingColumn.DefaultValue = null;
            this._NormalMapping_String_LorlenoColumnName_Map.Add("Degradation Ranking", columnName);

            // Create Asset Number mapping
            if (!mppTemplate_t1_template.Isasset_numberNull())
            {
                mapping = data.GetMapping("Asset ID");
                mapping.DataMappingColumnName = createDataMappingString(mppTemplate_t1_template.asset_number);
                mapping.DataMappingTableName = dataTable.TableName;
                columnName = createUniqueColumnName(mapping);
                DataColumn assetNumberColumn = dataTable.Columns.Add(columnName, columnType);
                assetNumberColumn.DefaultValue = null;
                this._NormalMapping_String_LorlenoColumnName_Map.Add("Asset ID", columnName);
            }

            // Create Asset Name mapping
            if (!mppTemplate_t1_template.Isasset_nameNull())
            {
                mapping = data.GetMapping("Asset Name");
                mapping.DataMappingColumnName = createDataMappingString(mppTemplate_t1_template.asset_name);
                mapping.DataMappingTableName = dataTable.TableName;
                columnName = createUniqueColumnName(mapping);
                DataColumn assetNameColumn = dataTable.Columns.Add(columnName, columnType);
                assetNameColumn.DefaultValue = null;
                this._NormalMapping_String_LorlenoColumnName_Map.Add("Asset Name", columnName);
            }

            //------------ Create Extra mappings ------------//
            // Create Extra mapping
            foreach (var mppExtraMapping in mppTemplate.t8_template_extra_mapping)
            {
                // Extra mappings without a source column get neither an IMapping nor a column.
                if (!mppExtraMapping.IsmappingNull())
                {
                    IMapping lorlenoExtraMapping = data.AddExtraMapping();
                    lorlenoExtraMapping.DisplayName = mppExtraMapping.Iscolumn_nameNull() ? string.Empty : mppExtraMapping.column_name;

                    lorlenoExtraMapping.DataMappingColumnName = createDataMappingString(mppExtraMapping.mapping);
                    lorlenoExtraMapping.DataMappingTableName = dataTable.TableName;

                    columnName = createUniqueColumnName(lorlenoExtraMapping);
                    DataColumn extraColumn = dataTable.Columns.Add(columnName, columnType);
                    extraColumn.DefaultValue = null;
                    // Keyed by column_id so raw extra values, stored by data_index and column_id,
                    // can be matched to this column.
                    this._ExtraMapping_Id_LorlenoColumnName_Map.Add(mppExtraMapping.column_id, columnName);
                }
            }

            //------------ Create Service mappings ------------//
            // Create Service mapping
            foreach (var mppConditionCriteria in mppTemplate.t3_condition_criteria)
            {
                if (!mppConditionCriteria.IsmappingNull())
                {
                    // Finds the service setting whose identity hierarchy equals this criterion's
                    // hierarchy, the number set in loadTemplate_General. First throws if nothing
                    // matches, which fails the data section.
                    IMapping lorlenoServiceCriteriaMapping = data.ServiceSettings.First(o => o.Identity.Hierarchy == mppConditionCriteria.condition_hierarchy).Mapping;
                    lorlenoServiceCriteriaMapping.DataMappingColumnName = createDataMappingString(mppConditionCriteria.mapping);
                    lorlenoServiceCriteriaMapping.DataMappingTableName = dataTable.TableName;

                    columnName = createUniqueColumnName(lorlenoServiceCriteriaMapping);
                    DataColumn serviceColumn = dataTable.Columns.Add(columnName, columnType);
                    serviceColumn.DefaultValue = null;
                    this._ServiceMapping_Id_LorlenoColumnName_Map.Add(mppConditionCriteria.condition_id, columnName);
                }
            }

            //------------ Create Scaling mappings ------------//
            // Create Scaling mapping
            {
                foreach (var mppConditionScale in mppTemplate.t5_condition_scale)
                {
                    if (!mppConditionScale.IsscaleNull())
                    {
                        // Scale rows refer to a condition only by id, so the criterion row is
                        // found by the template id plus the condition id to get its hierarchy.
                        Template.t3_condition_criteriaRow mppCondition = mppTemplate.t3_condition_criteria.FindBytemplate_idcondition_id(mppTemplate_t1_template.template_id, mppConditionScale.condition_id);
                        IServiceData lorlenoServiceData = data.ServiceSettings.First(o => o.Identity.Hierarchy == mppCondition.condition_hierarchy);
                        // Looks for the scaling whose hierarchy equals the old score.
                        // DefaultIfEmpty(null).First() yields null when nothing matches instead of
                        // throwing.
                        IScaling lorlenoServiceScaling = lorlenoServiceData.Mapping.Scalings.Where(o => o.Hierarchy == mppConditionScale.score).DefaultIfEmpty(null).First();

                        if (lorlenoServiceScaling == null)
                        {
                            // Scores with no matching scaling are folded into scaling 5. The
                            // warning key uses the service Oid, so the ContainsKey check reports
                            // each service only once, however many scores overflow.
                            lorlenoServiceScaling = lorlenoServiceData.Mapping.Scalings.First(o => o.Hierarchy == 5);
                            var warning = new KeyValuePair<WarningType, Guid>(WarningType.ScoreOutOfRange, lorlenoServiceData.Identity.Oid);
                            if (!WarningInfo.ContainsKey(warning))
                            {
                                WarningInfo.Add(warning, string.Format("The Service \"{0}\" has more than 5 scores. Any scale with score bigger than 5 will be merged into the scale with score 5. And in Model Triggers, Model Effects, Model Life Cycles, Strategy Maintaince Costs, all cell with a score bigger than 5 will be discarded.", lorlenoServiceData.Identity.ShortDescription)
                                );
                            }
                        }
                        // Several old scales can land on one scaling (score 5 plus any folded
                        // scores), so their values are joined with ';'. For example, score 5 with
                        // "4,5" gives "4;5", and a later score 7 with "6" makes it "4;5;6".
                        if (string.IsNullOrEmpty(lorlenoServiceScaling.RawDataValues))
                        {
                            lorlenoServiceScaling.RawDataValues = createScalingString(mppConditionScale.scale);
                        }
                        else
                        {
                            // When a scaling has been set with a value, then accumulate the value into the current data.
                            lorlenoServiceScaling.RawDataValues += ";" + createScalingString(mppConditionScale.scale);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one DataTable row per d2_data_index entry and places each value through the column
        /// maps that loadData_Mappings filled for the same section.
        /// </summary>
        private void loadData_RawData(Data mppData, DataSet ds)
        {
            DataTable dataTable = ds.Tables[this._sheetName];

            foreach (var rawData in mppData.d2_data_index)
            {
                decimal index = rawData.data_index;
                DataRow newRow = dataTable.NewRow();

                // The three required fields are written for every row; the optional asset fields
                // are written only when the raw row has a value.
                newRow[this._NormalMapping_String_LorlenoColumnName_Map["Unique Asset ID"]] = rawData.unique_asset_id;
                newRow[this._NormalMapping_String_LorlenoColumnName_Map["Network Measure"]] = rawData.network_measure;
                newRow[this._NormalMapping_String_LorlenoColumnName_Map["Degradation Ranking"]] = rawData.degradation_ranking;

                if (!rawData.Isasset_numberNull())
                {
                    newRow[this._NormalMapping_String_LorlenoColumnName_Map["Asset ID"]] = rawData.asset_number;
                }

                if (!rawData.Isasset_nameNull())
                {
                    newRow[this._NormalMapping_String_LorlenoColumnName_Map["Asset Name"]] = rawData.asset_name;
                }

                // For every extra column of the template, the raw value is looked up by this row's
                // data_index and the column_id; a null value leaves the cell unset.
                foreach (var keyValue in this._ExtraMapping_Id_LorlenoColumnName_Map)
                {
                    Data.d2_data_extra_mappingRow mppRawDataExtra = mppData.d2_data_extra_mapping.FindBydata_indexcolumn_id(index, keyValue.Key);
                    if (!mppRawDataExtra.IsvalueNull())
                    {
                        newRow[keyValue.Value] = mppRawDataExtra.value;
                    }
                }

                // Condition scores are looked up the same way, by data_index and condition_id, and
                // stored in the service's string column.
                foreach (var keyValue in this._ServiceMapping_Id_LorlenoColumnName_Map)
                {
                    Data.d2_data_conditionRow mppRawDataCondition = mppData.d2_data_condition.FindBydata_indexcondition_id(index, keyValue.Key);
                    if (!mppRawDataCondition.Iscondition_scoreNull())
                    {
                        newRow[keyValue.Value] = mppRawDataCondition.condition_score;
                    }
                }

                dataTable.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Returns the mapping's DataColumnName unchanged the first time that name is seen in the
        /// current data section, and appends the running count for each repeat. For example, three
        /// mappings named "Rank" yield "Rank", "Rank2" and "Rank3". The numbering depends on
        /// _duplicateIdCounter being reset for each data section.
        /// </summary>
        private string createUniqueColumnName(IMapping mapping)
        {
            string columnName = mapping.DataColumnName;
            if (this._duplicateIdCounter.Keys.Contains(columnName))
            {
                columnName += ++this._duplicateIdCounter[columnName];
            }
            else
            {
                this._duplicateIdCounter.Add(columnName, 1);
            }

            return columnName;
        }

        /// <summary>
        /// Maps null and empty to null; any other text passes through unchanged.
        /// </summary>
        private string createDataMappingString(string dataColumnName)
        {
            if (string.IsNullOrEmpty(dataColumnName)) return null;
            return dataColumnName;
        }

        /// <summary>
        /// Old scale lists separate values with ',' and Lorleno uses ';', so "1,2,3" becomes
        /// "1;2;3". Called only for scales that passed the IsscaleNull check.
        /// </summary>
        private string createScalingString(string scaling)
        {
            return scaling.Replace(OLD_SPLITTER, ';');
        }

        /// <summary>
        /// Uses the naming fallback "New Model". For each old treatment situation, a new situation
        /// is added to the treatment setting with the same hierarchy, and the triggers named by its
        /// situation-condition rows are activated. Scores with no matching trigger are ignored.
        /// Treatment effects then activate effect triggers in the same way.
        /// </summary>
        private void loadModel_General(IModel model, Model mppModel)
        {
            Model.m1_modelRow mppModel_m1_model = mppModel.m1_model[0];

            if (mppModel_m1_model.IsnameNull() || string.IsNullOrEmpty(mppModel_m1_model.name))
            {
                warnSectionName("New Model", "Model");
                model.ShortDescription = "New Model";
            }
            else
            {
                model.ShortDescription = mppModel_m1_model.name;
            }
            model.LongDescription = mppModel_m1_model.IsdescriptionNull() ? string.Empty : mppModel_m1_model.description;

            foreach (Model.m2_treatment_situationRow mppTreatmentSituation in mppModel.m2_treatment_situation)
            {
                var mppTreatment = mppModel.t6_treatment.FindBytreatment_id(mppTreatmentSituation.treatment_id);
                var lorlenoSituation = model.TreatmentSettings.First(o => o.Identity.Hierarchy == mppTreatment.treatment_hierarchy).AddTreatmentSituation();

                lorlenoSituation.Description = mppTreatmentSituation.Issituation_nameNull() ? string.Empty : mppTreatmentSituation.situation_name;
                // Scans all situation-condition rows and keeps only those that belong to the
                // current situation.
                foreach (var mppSituationCondition in mppModel.m2_situation_condition)
                {
                    if (mppSituationCondition.situation_id == mppTreatmentSituation.situation_id)
                    {
                        var mppCondition = mppModel.t3_condition_criteria.FindBycondition_id(mppSituationCondition.condition_id);
                        var lorlenoServiceTrigger = lorlenoSituation.ServiceTriggers.Where(o => o.Identity.Hierarchy == mppCondition.condition_hierarchy).DefaultIfEmpty(null).First();

                        if (lorlenoServiceTrigger != null)
                        {
                            var lorlenoTrigger = lorlenoServiceTrigger.Triggers.Where(o => o.Hierarchy == mppSituationCondition.score).DefaultIfEmpty(null).First();
                            if (lorlenoTrigger != null)
                            {
                                lorlenoTrigger.Active = TriggerState.Active;
                            }
                        }
                    }
                }

                // A service for which the file activated no trigger ends up with all of its
                // triggers active.
                foreach (var lorlenoServiceTrigger in lorlenoSituation.ServiceTriggers)
                {
                    if (!lorlenoServiceTrigger.Triggers.Any(o => o.Active == TriggerState.Active))
                    {
                        foreach (var trigger in lorlenoServiceTrigger.Triggers)
                        {
                            trigger.Active = TriggerState.Active;
                        }
                    }

                    // Trigger 6 follows trigger 5: whenever 5 is active, 6 is activated too,
                    // including after the all-active fallback above. Triggers with hierarchy 5 and
                    // 6 must exist, or First throws.
                    if (lorlenoServiceTrigger.Triggers.First(o => o.Hierarchy == 5).Active == TriggerState.Active)
                    {
                        lorlenoServiceTrigger.Triggers.First(o => o.Hierarchy == 6).Active = TriggerState.Active;
                    }
                }
            }

            foreach (var mppTreatmentEffect in mppModel.m2_treatment_effects)
            {
                var mppTreatment = mppModel.t6_treatment.FindBytreatment_id(mppTreatmentEffect.treatment_id);
                var lorlenoTreatment = model.TreatmentSettings.First(o => o.Identity.Hierarchy == mppTreatment.treatment_hierarchy);
                var mppCondition = mppModel.t3_condition_criteria.FindBycondition_id(mppTreatmentEffect.condition_id);
                var lorlenoEffect = lorlenoTreatment.Effects.First(o => o.Identity.Hierarchy == mppCondition.condition_hierarchy);
                // Effect rows whose score matches no trigger are skipped without a warning.
                var lorlenoTrigger = lorlenoEffect.Triggers.Where(o => o.Hierarchy == mppTreatmentEffect.score).DefaultIfEmpty(null).First();

                if (lorlenoTrigger != null)
                {
                    lorlenoTrigger.Active = TriggerState.Active;
                }

                // Checked after each effect row, so once trigger 5 of an effect is active, its
                // trigger 6 is active too.
                if (lorlenoEffect.Triggers.First(o => o.Hierarchy == 5).Active == TriggerState.Active)
                {
                    lorlenoEffect.Triggers.First(o => o.Hierarchy == 6).Active = TriggerState.Active;
                }
            }

            foreach (Model.m3_life_cycle_pathsRow mppCycle in mppModel.m3_life_cycle_paths)
            {
                var mppCondition = mppModel.t3_condition_criteria.FindBycondition_id(mppCycle.condition_id);
                var lorlenoService = model.ServiceSettings.First(o => o.Identity.Hierarchy == mppCondition.condition_hierarchy);
            }
        }

        /// <summary>
        /// Uses the naming fallback "New Strategy". Copies the analysis years and inflation, then
        /// unit costs, maintenance costs, budgets and budget shares. Costs and shares are matched
        /// to Lorleno settings by treatment or condition hierarchy, and budgets by year. A missing
        /// match throws from First, except for a maintenance cost whose score has no condition,
        /// which is skipped.
        /// </summary>
        private void loadStrategy_General(IStrategy strategy, Strategy mppStrategy)
        {
            Strategy.s1_strategyRow mppStrategy_s1_strategy = mppStrategy.s1_strategy[0];

            if (mppStrategy_s1_strategy.IsnameNull() || string.IsNullOrEmpty(mppStrategy_s1_strategy.name))
            {
                warnSectionName("New Strategy", "Strategy");
                strategy.ShortDescription = "New Strategy";
            }
            else
            {
                strategy.ShortDescription = mppStrategy_s1_strategy.name;
            }
            strategy.LongDescription = mppStrategy_s1_strategy.IsdescriptionNull() ? string.Empty : mppStrategy_s1_strategy.description;

            strategy.NumAnalysisYears = (int)mppStrategy_s1_strategy.analysis_period;
            strategy.InflationRate = (double)mppStrategy_s1_strategy.inflation;

            foreach (var mppTreatmentCost in mppStrategy.s3_treatment_costs)
            {
                var mppTreatment = mppStrategy.t6_treatment.FindBytreatment_id(mppTreatmentCost.treatment_id);
                strategy.TreatmentSettings.First(o => o.Identity.Hierarchy == mppTreatment.treatment_hierarchy).UnitCost = (double)mppTreatmentCost.cost;
            }

            foreach (var mppMaintenanceCost in mppStrategy.s4_maintenance_costs)
            {
                var mppService = mppStrategy.t3_condition_criteria.FindBycondition_id(mppMaintenanceCost.condition_id);
                var lorlenoService = strategy.ServiceSettings.First(o => o.Identity.Hierarchy == mppService.condition_hierarchy);
                var lorlenoCondition = lorlenoService.Conditions.Where(o => o.Hierarchy == mppMaintenanceCost.score).DefaultIfEmpty(null).First();
                if (lorlenoCondition != null)
                {
                    lorlenoCondition.MaintenanceCost = (double)mppMaintenanceCost.cost;
                }
                // The EOF condition's cost is copied from condition 5 after every cost row, so it
                // ends equal to condition 5's final cost.
                var EOF = lorlenoService.Conditions.First(o => o.Hierarchy == 5);
                lorlenoService.EofCondition.MaintenanceCost = EOF.MaintenanceCost;
            }

            foreach (var mppBudget in mppStrategy.s6_budget)
            {
                // Each old budget year must exist among strategy.Budgets; otherwise First throws
                // and the strategy section fails.
                strategy.Budgets.First(o => o.Year == mppBudget.year).BudgetValue = (double)mppBudget.budget;
            }

            foreach (var mppTreatment in mppStrategy.s7_budget_distribution)
            {
                var t8Treatment = mppStrategy.t6_treatment.FindBytreatment_id(mppTreatment.treatment_id);
                var lorlenoTreatment = strategy.TreatmentSettings.First(o => o.Identity.Hierarchy == t8Treatment.treatment_hierarchy);
                // The old file stores percentages, so dividing by 100 gives a fraction; for
                // example, 25 becomes 0.25.
                lorlenoTreatment.BudgetDistribution = (double)mppTreatment.cost / 100;
            }
        }

        /// <summary>
        /// Only the name is carried over, with "New Simulation" as the fallback; the data, model
        /// and strategy links were set when the simulation was added.
        /// </summary>
        private void loadSimulation_General(ISimulation simulation, Simulation mppSimulation)
        {
            Simulation.u1_simulationRow mppSimulation_u1_simulation = mppSimulation.u1_simulation[0];
            if (mppSimulation_u1_simulation.IsnameNull() || string.IsNullOrEmpty(mppSimulation_u1_simulation.name))
            {
                warnSectionName("New Simulation", "Simulation");
                simulation.ShortDescription = "New Simulation";
            }
            else
            {
                simulation.ShortDescription = mppSimulation_u1_simulation.name;
            }
        }

        /// <summary>
        /// Each call adds a separate EmptySectionName entry under a fresh Guid, so repeated
        /// defaults are all kept.
        /// </summary>
        private void warnSectionName(string defaultName, string sectionName)
        {
            WarningInfo.Add(new KeyValuePair<WarningType, Guid>(WarningType.EmptySectionName, GuidHelper.NewGuid), string.Format("The source {0} does not have a valid section name. It will have a default section name \"{1}\"", sectionName, defaultName));
        }

        /// <summary>
        /// Adds one EmptySimulationElement entry; sectionName names the first missing reference
        /// that was found.
        /// </summary>
        private void warnEmptySimulationElement(string simName, string sectionName)
        {
            WarningInfo.Add(new KeyValuePair<WarningType, Guid>(WarningType.EmptySimulationElement, GuidHelper.NewGuid), string.Format("The simulation \"{0}\" does not have a valid {1}.", simName, sectionName));
        }
    }
}
