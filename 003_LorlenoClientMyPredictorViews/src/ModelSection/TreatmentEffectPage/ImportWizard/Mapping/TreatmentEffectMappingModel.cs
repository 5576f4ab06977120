/*
 * Stages an import of treatment effect data from the first table of a DataSet and then applies it
 * to the model's treatment records. The constructor builds lookups of the parent model's service
 * settings and the template's type identities, keyed by short description, and adds one mapping
 * row for each entry. The caller then fills those rows and the treatment, LCV and UCV properties
 * with raw column names. ValidateMapping walks every data row, parses the mapped cells into an
 * EffectImportRecord keyed by treatment name and collects InvalidRecord messages. UpdateTreatment
 * writes the staged records only when the last validation run passed, and staged records persist
 * between runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Common.CException;
using Lorleno.Common.Degradation.Interface;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    /// <summary>
    /// This model supports multiple applying (i.e. import treatment effect data for multiple times).
    /// </summary>
    public class TreatmentEffectMappingModel
    {
        #region Fields
        
        /// <summary>
        /// record if all changes are valid. If all are valid, enable update
        /// </summary>
        private bool _allValid;

        /// <summary>
        /// Cell keywords, compared after the cell text is trimmed and lowercased.
        /// </summary>
        private const string UNCHANGED = "unchanged", NONE = "none", ALL = "all", NA = "na";

        /// <summary>
        /// SPLIT_CHAR separates the five parts of a service effect cell, and L splits a post-state
        /// label such as "l3".
        /// </summary>
        private const char SPLIT_CHAR = ';', L = 'l';

        /// <summary>
        /// Key - service identity Short Description, Value - service model
        /// </summary>
        private Dictionary<string, IServiceModel> _serviceSettingsLookUp;

        /// <summary>
        /// Key - Treatment filter type identity Short Description. 
        /// </summary>
        private Dictionary<string, ITypeIdentity> _tfNameLookUp;

        /// <summary>
        /// Stage what is to be updated
        /// Key - TreatmentName
        /// </summary>
        private readonly Dictionary<string, EffectImportRecord> _validEffectImportRecords;

        #endregion
        #region Constructors

        /// <summary>
        /// All three checks run before any state is built. An empty treatment list is rejected
        /// because init and the validators reach the parent model and template through the first
        /// treatment.
        /// </summary>
        public TreatmentEffectMappingModel(TreatmentEffectImportWizardModel importData)
        {
            if (importData == null) 
            { 
                throw new ArgumentNullException("importData"); 
            }

            if (importData.TreatmentRecords == null || !importData.TreatmentRecords.Any())
            {
                throw new CException("Please set up at least 1 treatment.");
            }

            if (importData.DataSet == null) { throw new ArgumentNullException("rawDataSet"); }

            TreatmentRecords = importData.TreatmentRecords;
            RawDataSet = importData.DataSet;

            ServiceEffectMappings = new BindingList<TEMappingRecord>();
            TreatmentFilterPostEffMappings = new BindingList<TEMappingRecord>();

            _serviceSettingsLookUp = new Dictionary<string, IServiceModel>();
            _tfNameLookUp = new Dictionary<string, ITypeIdentity>();
            _validEffectImportRecords = new Dictionary<string, EffectImportRecord>();

            // init must run after the collections exist, since it replaces both lookups and
            // appends to both mapping lists.
            init();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Name of the raw data column that holds the treatment names.
        /// </summary>
        public string TreatmentMapping { get; set; }

        /// <summary>
        /// Treatment records. 
        /// The treatment records will only be updated when validation passes
        /// </summary>
        public BindingList<ITreatmentRecord> TreatmentRecords { get; private set; }

        /// <summary>
        /// The validators and GetColumnNames read only Tables[0].
        /// </summary>
        public DataSet RawDataSet { get; private set; }

        /// <summary>
        /// One row for each service short description: MappedValue names the effect column and
        /// MappedValue2 the post-effect column.
        /// </summary>
        public BindingList<TEMappingRecord> ServiceEffectMappings { get; set; }
        /// <summary>
        /// One row for each template type identity. Only MappedValue is read for these rows.
        /// </summary>
        public BindingList<TEMappingRecord> TreatmentFilterPostEffMappings { get; set; }

        /// <summary>
        /// Raw column names. When one is null or empty, that variation is not imported.
        /// </summary>
        public string LifeCycleVarMapping { get; set; }
        public string UnitCostVarMapping { get; set; }
        #endregion
        #region Methods

        /// <summary>
        /// Open set: data source for Treatment Name Column (drop down)
        /// </summary>
        public IEnumerable<string> GetColumnNames()
        {
            if (RawDataSet == null) { return new List<string>(); }
            // Returns the first table's column names in column order. These are the names the
            // mapping properties must hold, because cells are read by column name.
            return RawDataSet.Tables[0].Columns.Cast<DataColumn>().Select(dataColumn => dataColumn.ColumnName).ToList();
        }

        /// <summary>
        /// Validate if all records are valid
        /// Call after View-InsertValues
        /// </summary>
        public bool ValidateMapping(ref List<InvalidRecord> invalidRecords)
        {
            // The required checks run first. When they fail, the row walk is skipped and only
            // their message is added.
            if (validateRequiredMapping(ref invalidRecords, TreatmentMapping))
            {
                // Stored so that UpdateTreatment can refuse to apply anything after a failed run.
                _allValid = validateAllMappings(ref invalidRecords, TreatmentMapping);
            }

            return _allValid;
        }

        #endregion
        #region Private Methods

        private void init()
        {
            // Every treatment is read as sharing the first treatment's parent model and template.
            IModel tmc = TreatmentRecords.FirstOrDefault().ParentModel;

            // ToDictionary throws ArgumentException if two service settings share a short
            // description. These keys become TEMappingRecord names and, later, the names on staged
            // records.
            _serviceSettingsLookUp = tmc.ServiceSettings.ToDictionary(sc => sc.Identity.ShortDescription, scv => scv);
            _tfNameLookUp = tmc.ParentTemplate.TypeIdentities.ToDictionary(tf => tf.ShortDescription);

            // Adds one mapping row per lookup entry, in dictionary enumeration order.
            foreach (KeyValuePair<string, IServiceModel> item in _serviceSettingsLookUp)
            {
                ServiceEffectMappings.Add(new TEMappingRecord(item.Key));
            }

            foreach (KeyValuePair<string, ITypeIdentity> item in _tfNameLookUp)
            {
                TreatmentFilterPostEffMappings.Add(new TEMappingRecord(item.Key));
            }
        }

        /// <summary>
        /// Applies each staged record to the treatment with exactly that name and returns true if
        /// at least one value was written. It returns false without changes when the last
        /// validation did not pass.
        /// </summary>
        public bool UpdateTreatment()
        {
            if (!_allValid)
            {
                return false;
            }

            //Assign new degradation profiles..
            Dictionary<Guid, IDegradationProfile> availableDeg = TreatmentRecords.FirstOrDefault().ParentModel.ParentTemplate.DegradationProfiles.ToDictionary(dp => dp.Oid);

            bool returnValue = false;
            // Includes records staged by earlier validation runs, not only the latest one.
            foreach (KeyValuePair<string, EffectImportRecord> stagedItem in _validEffectImportRecords)
            {
                // can't find this record in Model available treatment record
                ITreatmentRecord treatment = TreatmentRecords.FirstOrDefault(t => t.Name == stagedItem.Key);
                // A staged record with no treatment of exactly that name is skipped.
                if (treatment == null)
                {
                    continue;
                }
                EffectImportRecord record = stagedItem.Value;

                // NewVariation is null when the cell said "unchanged", so a null variation is what
                // gets assigned.
                if (record.PostLCV.HasUpdate)
                {
                    treatment.LifeCycleVariation = record.PostLCV.NewVariation;
                    returnValue = true;
                }
                if (record.PostUCV.HasUpdate)
                {
                    treatment.UnitCostVariation = record.PostUCV.NewVariation;
                    returnValue = true;
                }

                // State holds -2 for "unchanged", -1 for "na" and 0 to 6 for L1 to L7.
                foreach (TFilterPostEffectRecord importItem in record.TFilterPostEffectRecords)
                {
                    // Post-state entries are skipped entirely when the treatment has no PostEffect
                    // collection, and they then do not count towards the return value.
                    if (treatment.PostEffect != null)
                    {
                        IPostTreatmentEffectRecord record1 = treatment.PostEffect.FirstOrDefault(p => p.TreatmentFilter.Identity.ShortDescription == importItem.Name);

                        // An existing entry for this filter gets the new score. Otherwise a new
                        // entry is added, using the type identity from the lookup built in init.
                        if (record1 != null)
                        { record1.PostScore = importItem.State; }
                        else
                        { treatment.AddPostTreatmentEffect(_tfNameLookUp[importItem.Name], importItem.State); }

                        returnValue = true;
                    }
                }

                foreach (ServicePostEffectRecord importItem in record.ServicePostEffectRecords)
                {
                    IServiceIdentity service = _serviceSettingsLookUp[importItem.Name].Identity;
                    // A null DegProfile, staged from an "unchanged" cell, removes the service's
                    // post effect. Any other value adds the post effect with that profile.
                    if (importItem.DegProfile == null)
                    {
                        treatment.RemovePostTreatmentServiceEffect(service);
                    }
                    else
                    {
                        // The Oid was looked up during validation in the same template profile
                        // list, keyed there by lowercase name.
                        treatment.AddPostTreatmentServiceEffect(service, availableDeg[importItem.DegProfile.Value]);
                    }

                    returnValue = true;
                }

                foreach (ServiceEffectRecord importItem in record.ServiceEffectRecords)
                {
                    // Effects are matched by identity short description, the same key the service
                    // lookup uses.
                    ICriteriaGridRecord oldEffectRecord = treatment.Effects.FirstOrDefault(e => e.Identity.ShortDescription == importItem.Name);

                    // This shouldn't happen because previous validate function guarantees grid record ServiceCode refers to an ISettingService.                    
                    if (oldEffectRecord == null)
                    {
                        continue;
                    }

                    IServiceModel serviceModel = _serviceSettingsLookUp[importItem.Name];
                    IDegradationPattern deteriorationContext = serviceModel.DegradationProfile.ToDegradationPattern();

                    oldEffectRecord.TreatmentEffectOption = importItem.EffectOption;
                    // These .Value reads need the parsed threshold, gain, start and end to be
                    // non-null on the staged record.
                    oldEffectRecord.Threshold = importItem.Threshold.Value;
                    oldEffectRecord.Offset = importItem.Gain.Value;
                    oldEffectRecord.NativeMin = importItem.NsStart.Value;
                    oldEffectRecord.NativeMax = importItem.NsEnd.Value;

                    // The native start and end just written are converted to a score range with
                    // the service's degradation pattern, so the trigger score follows the new
                    // range.
                    DMScoreRange scoreRange = NsScoreParser.NsToScore(oldEffectRecord.NativeMin, oldEffectRecord.NativeMax, deteriorationContext);
                    oldEffectRecord.SetTriggerScore(scoreRange);

                    returnValue = true;
                }
            }
            
            return returnValue;
        }

        /// <summary>
        /// Set up
        /// </summary>
        private bool validateRequiredMapping(ref List<InvalidRecord> invalidRecords, string treatmentColumnName)
        {
            // validate dataset
            if (RawDataSet.Tables.Count == 0 || RawDataSet.Tables[0].Columns.Count < 1)
            {
                // Covers both a DataSet with no table and a first table with no columns.
                invalidRecords.Add(new InvalidRecord("", "", "", "Invalid data source. No column found.", ""));
                return false;
            }

            if (string.IsNullOrEmpty(treatmentColumnName))
            {
                // Without a treatment column no row can be matched, so the row walk does not
                // start.
                invalidRecords.Add(new InvalidRecord("", "", "", "Treatment name column mapping is not specified.", ""));
                return false;
            }

            return true;
        }

        /// <summary>
        /// This validation should be done on
        /// View - Insert Values action
        /// Update is aborted when there are invalid record(s)
        /// </summary>
        private bool validateAllMappings(ref List<InvalidRecord> invalidRecords, string treatmentColName)
        {
            if (TreatmentRecords == null && !TreatmentRecords.Any())
            {
                invalidRecords.Add(new InvalidRecord("No treatment record found, please setup at Template - Treatment section.", ""));
                return false;
            }

            bool allGood = true;

            // Profile names are trimmed and lowercased and mapped to their Oid. ToDictionary
            // throws if two profile names normalise to the same key.
            var availableDegProfiles = TreatmentRecords.FirstOrDefault().ParentModel.ParentTemplate.DegradationProfiles.ToDictionary(dp => dp.ShortDescription.Trim().ToLower(), val => val.Oid);

            // row index, start from 1, human read
            int currentRowIndex = 0;
            // currentRowIndex is incremented first, so row messages count from 1.
            foreach (DataRow row in RawDataSet.Tables[0].Rows)
            {
                currentRowIndex++;

                // Field<string> throws if the named column does not exist, and returns null for a
                // DBNull cell.
                string rawTreatmentName = row.Field<string>(treatmentColName);
                if (string.IsNullOrEmpty(rawTreatmentName))
                {
                    // The row is reported and skipped, and allGood is left unchanged here.
                    invalidRecords.Add(new InvalidRecord(string.Format("Treatment name is empty at row[{0}]", currentRowIndex), null));
                    continue;
                }

                // treatment available, lookup is always with formatted search
                string formattedName = rawTreatmentName.Trim().ToLower();
                // Case and surrounding spaces are ignored, so a cell " Overlay " matches a
                // treatment named "overlay".
                ITreatmentRecord treatment = TreatmentRecords.FirstOrDefault(t => t.Name.Trim().ToLower() == formattedName);
                if (treatment == null)
                {
                    allGood = false;
                    invalidRecords.Add(new InvalidRecord("Treatment record does not exist.", rawTreatmentName));
                    continue;
                }

                // can't be used
                if (treatment.IsDisposalGroup() || treatment.IsNewGroup())
                {
                    allGood = false;
                    // A treatment in either group is reported with its model name and its raw cell
                    // text.
                    invalidRecords.Add(new InvalidRecord(treatment.Name, "", false, "Treatment under 'Disposal' or 'New' grouping can not be modified.", rawTreatmentName));
                    continue;
                }

                // Each row gets a fresh record, so a row restages only what its own cells contain.
                EffectImportRecord importData = new EffectImportRecord(treatment.Name);
                // Once any row fails, allGood stays false for the rest of the walk.
                allGood &= validateOptionalMappings(ref invalidRecords, row, treatment, importData, availableDegProfiles);

                // Staging happens only while every row so far has passed. For example, with rows 1
                // valid, 2 invalid and 3 valid, only row 1's treatment is staged and false is
                // returned.
                if (allGood)
                {
                    // replace with valid record in cache
                    if (_validEffectImportRecords.ContainsKey(treatment.Name))
                    {
                        // A later row or a later run for the same treatment replaces the earlier
                        // staged record whole.
                        _validEffectImportRecords[treatment.Name] = importData;
                    }
                    else
                    {
                        _validEffectImportRecords.Add(treatment.Name, importData);
                    }
                }
            }

            return allGood;
        }

        /// <summary>
        /// Validate every optional mapping setting, if a mapping is not null, data is mandatory. If data is irregular, add it to the invalidRecords list.
        /// </summary>
        private bool validateOptionalMappings(ref List<InvalidRecord> invalidRecords, DataRow row, ITreatmentRecord treatment, EffectImportRecord importRecord, Dictionary<string, Guid> availableDegProfiles)
        {
            // Uses &= rather than &&, so every validator runs and all their errors are collected
            // after the first failure. Each validator writes its valid parts into importRecord.
            bool returnValue = true;

            //treatment effectiveness score mapping
            returnValue &= validateServiceEffectRecords(ref invalidRecords, row, treatment, importRecord);

            //post condition tf state mapping..
            returnValue &= validateTreatmentFilterPostState(ref invalidRecords, row, treatment, importRecord);

            //post condition service effect mapping..
            returnValue &= validateServicePostDegProfile(ref invalidRecords, row, treatment, importRecord, availableDegProfiles);

            //lcv
            returnValue &= validateLCV(ref invalidRecords, row, treatment, importRecord);

            //ucv
            returnValue &= validateUCV(ref invalidRecords, row, treatment, importRecord);

            return returnValue;
        }

        #region SOC Data Set.

        private bool validateServiceEffectRecords(ref List<InvalidRecord> invalidRecords, DataRow row, ITreatmentRecord treatment, EffectImportRecord importRecord)
        {
            // Built fresh and assigned at the end, replacing the record's list rather than
            // appending to it.
            List<ServiceEffectRecord> records = new List<ServiceEffectRecord>();

            bool returnValue = true;

            foreach (TEMappingRecord serviceCriteria in ServiceEffectMappings)
            {
                // Null means either no column is mapped or the cell is empty, and the service is
                // left out of the staged list.
                ServiceEffectRecord record = ValidateServiceEffectRecordItem(serviceCriteria, row, treatment);

                if (record != null)
                {
                    if (record.IsValid)
                    {
                        records.Add(record);
                    }
                    else
                    {
                        returnValue = false;
                        // Each error on an invalid record becomes one InvalidRecord naming the
                        // treatment and the service.
                        invalidRecords.AddRange(record.Errors.Select(errorItem => new InvalidRecord(treatment.Name, serviceCriteria.Name, false, errorItem.Message, errorItem.Value)));
                    }
                }
            }

            importRecord.ServiceEffectRecords = records;
            return returnValue;
        }

        private ServiceEffectRecord ValidateServiceEffectRecordItem(TEMappingRecord serviceCriteria, DataRow row, ITreatmentRecord treatment)
        {
            // Mapping row names come from the service lookup keys, so this indexer finds each one.
            IDegradationProfile deteriorationContext = _serviceSettingsLookUp[serviceCriteria.Name].DegradationProfile;

            string rawStrValue = string.IsNullOrEmpty(serviceCriteria.MappedValue) ? string.Empty : row.Field<string>(serviceCriteria.MappedValue);
            if (string.IsNullOrEmpty(rawStrValue))
            {
                //ignored, carry over the current mapping..s
                return null;
            }

            // The text is lowercased before splitting, so the method part also reaches the record
            // in lower case.
            rawStrValue = rawStrValue.Trim().ToLower();

            if (rawStrValue == NONE)
            {
                // "none" and "all" carry only the effect option flag and no ranges.
                return new ServiceEffectRecord(serviceCriteria.Name, false, deteriorationContext);
            }
            if (rawStrValue == ALL)
            {
                return new ServiceEffectRecord(serviceCriteria.Name, true, deteriorationContext);
            }

            string[] effectStr = rawStrValue.Split(SPLIT_CHAR);
            // For example, "10;40;linear;2;5" gives five parts: start 10, end 40, method "linear",
            // gain 2 and threshold 5.
            if (effectStr.Length != 5)
            {
                // When the part count is wrong, an error record is built from the message and the
                // raw value.
                return new ServiceEffectRecord("Must be in the following format: 'none' or 'all' or 'startNS;endNS;method;gain;threshold'", rawStrValue);
            }

            double? ns1 = null, ns2 = null;
            int? gain = null, threshold = null;
            int tmpVal;

            // Parts are parsed as int and widened where needed. An empty or non-integer part stays
            // null; for example, "10;x;linear;2;5" leaves the end null. The caller checks IsValid
            // on the returned record.
            if (!string.IsNullOrEmpty(effectStr[0]) && Int32.TryParse(effectStr[0], out tmpVal)) { ns1 = tmpVal; }
            if (!string.IsNullOrEmpty(effectStr[1]) && Int32.TryParse(effectStr[1], out tmpVal)) { ns2 = tmpVal; }
            if (!string.IsNullOrEmpty(effectStr[3]) && Int32.TryParse(effectStr[3], out tmpVal)) { gain = tmpVal; }
            if (!string.IsNullOrEmpty(effectStr[4]) && Int32.TryParse(effectStr[4], out tmpVal)) { threshold = tmpVal; }

            return new ServiceEffectRecord(serviceCriteria.Name, ns1, ns2, gain, threshold, effectStr[2], deteriorationContext);
        }

        #endregion

        #region Post-effect & detailed post-action

        private bool validateTreatmentFilterPostState(ref List<InvalidRecord> invalidRecords, DataRow row, ITreatmentRecord treatment, EffectImportRecord importRecord)
        {
            bool allValid = true;
            //treatment filter - post effect mapping - output label in model is 1 index based
            foreach (TEMappingRecord serviceTriggerCriteria in TreatmentFilterPostEffMappings)
            {
                bool can = true;
                // -2 is the "unchanged" state. It is kept when the cell says "unchanged" and is
                // still staged.
                int outputIndex = -2; //UNCHANGED

                // When no column is mapped or the cell is empty, no entry is staged, and
                // UpdateTreatment leaves that filter alone.
                string rawStrValue = string.IsNullOrEmpty(serviceTriggerCriteria.MappedValue) ? string.Empty : row.Field<string>(serviceTriggerCriteria.MappedValue);
                if (!string.IsNullOrEmpty(rawStrValue))
                {
                    // processing if not null

                    string formattedString = rawStrValue.Trim().ToLower();
                    if (formattedString == UNCHANGED)
                    {
                        //keep the original..
                    }
                    else
                    {
                        if (formattedString == NA)
                        {
                            outputIndex = -1;
                        }
                        else
                        {
                            // Splitting "l3" on 'l' gives "" and "3", so number 3 becomes index 2.
                            // "l10" fails the 1 to 7 range. Text with no 'l' or several 'l's does
                            // not give two parts and fails.
                            string[] split = formattedString.Split(L);
                            if ((split != null) && (split.Length == 2))
                            {
                                int number;
                                if (int.TryParse(split[1], out number) && number.IsBetween(1, true, 7, true))
                                {
                                    outputIndex = number - 1;
                                }
                                else
                                {
                                    can = false;
                                }
                            }
                            else
                            {
                                can = false;
                            }
                        }
                    }

                    // Any bad cell makes the whole treatment-filter check fail, but the remaining
                    // filters are still examined.
                    allValid &= can;

                    if (can)
                    {
                        importRecord.TFilterPostEffectRecords.Add(new TFilterPostEffectRecord(serviceTriggerCriteria.Name, outputIndex));
                    }
                    else
                    {
                        invalidRecords.Add(new InvalidRecord(treatment.Name, serviceTriggerCriteria.Name, true, "Invalid format. Input label must be in one of the following formats: 'na' or 'L1' or... 'L7'", rawStrValue));
                    }
                }
            }

            return allValid;
        }

        private bool validateServicePostDegProfile(ref List<InvalidRecord> invalidRecords, DataRow row, ITreatmentRecord treatment, EffectImportRecord importRecord, Dictionary<string, Guid> availableDegProfileInLowerCases)
        {
            bool allValid = true;

            //service post effect & post action
            foreach (TEMappingRecord serviceCriteria in ServiceEffectMappings)
            {
                // Reads the post-effect column, MappedValue2, rather than the effect column.
                string rawStrValue = string.IsNullOrEmpty(serviceCriteria.MappedValue2) ? string.Empty : row.Field<string>(serviceCriteria.MappedValue2);
                if (!string.IsNullOrEmpty(rawStrValue))
                {
                    // processing if not null

                    string formattedString = rawStrValue.Trim().ToLower();
                    if (formattedString == UNCHANGED)
                    {
                        // A null profile is staged for "unchanged", and UpdateTreatment turns it
                        // into a removal of the service post effect.
                        importRecord.ServicePostEffectRecords.Add(new ServicePostEffectRecord(serviceCriteria.Name, null));
                    }
                    else
                    {
                        // formattedString is already trimmed and lowercased, matching how
                        // validateAllMappings built the keys.
                        if (availableDegProfileInLowerCases.ContainsKey(formattedString.Trim().ToLower()))
                        {
                            importRecord.ServicePostEffectRecords.Add(new ServicePostEffectRecord(serviceCriteria.Name, availableDegProfileInLowerCases[formattedString]));
                        }
                        else
                        {
                            allValid = false;
                            invalidRecords.Add(new InvalidRecord(treatment.Name, serviceCriteria.Name, true, "Specified degradation profile is not found", formattedString)); 
                        }
                    }
                }
            }

            return allValid;
        }

        #endregion

        #region LCV & UCV

        private bool validateLCV(ref List<InvalidRecord> invalidRecords, DataRow row, ITreatmentRecord treatment, EffectImportRecord importRecord)
        {
            // With no column mapped, PostLCV keeps HasUpdate false from the record's constructor.
            if (string.IsNullOrEmpty(LifeCycleVarMapping)) { return true; }

            string rawStrValue = row.Field<string>(LifeCycleVarMapping);
            if (string.IsNullOrEmpty(rawStrValue))
            {
                return true;
            }

            rawStrValue = rawStrValue.Trim().ToLower();
            // "unchanged" still sets HasUpdate, but with a null variation.
            if (rawStrValue == UNCHANGED)
            {
                importRecord.PostLCV.HasUpdate = true;
                importRecord.PostLCV.NewVariation = null;
                return true;
            }

            // UniqueName is lowercased but not trimmed before comparison, while the cell text is
            // trimmed.
            IVariation lcv = treatment.ParentModel.ParentTemplate.LifeCycleVariations.FirstOrDefault(l => l.UniqueName.ToLower() == rawStrValue.Trim().ToLower());
            if (lcv == null)
            {
                invalidRecords.Add(new InvalidRecord(treatment.Name, "Life Cycle Variation", true, "Life cycle variation not found.", rawStrValue));
                return false;
            }

            importRecord.PostLCV.HasUpdate = true;
            importRecord.PostLCV.NewVariation = lcv;
            return true;
        }

        private bool validateUCV(ref List<InvalidRecord> invalidRecords, DataRow row, ITreatmentRecord treatment, EffectImportRecord importRecord)
        {
            // Follows the same rules as validateLCV, applied to unit cost variations.
            string rawStrValue = string.IsNullOrEmpty(UnitCostVarMapping) ? string.Empty : row.Field<string>(UnitCostVarMapping);
            if (string.IsNullOrEmpty(rawStrValue))
            {
                return true;
            }

            rawStrValue = rawStrValue.Trim().ToLower();

            if (rawStrValue == UNCHANGED)
            {
                importRecord.PostUCV.HasUpdate = true;
                importRecord.PostUCV.NewVariation = null;
                return true;
            }

            // The lookup searches the template's unit cost variations by lowercased UniqueName.
            IVariation ucv = treatment.ParentModel.ParentTemplate.UnitCostVariations.FirstOrDefault(l => l.UniqueName.ToLower() == rawStrValue.Trim().ToLower());
            if (ucv == null)
            {
                invalidRecords.Add(new InvalidRecord(treatment.Name, "Unit Cost Variation", true, "Unit cost variation not found.", rawStrValue));
                return false;
            }

            importRecord.PostUCV.HasUpdate = true;
            importRecord.PostUCV.NewVariation = ucv;
            return true;
        }

        #endregion

        #endregion
    }
}
