/*
 * Validates a tabular import of treatment criteria against the loaded treatment records. When
 * every row passes, it writes the imported situations, service criteria ranges and trigger filters
 * into the treatment models. The constructor builds two mapping lists from the first treatment's
 * grandparent: one from its service settings and one from its parent template's type identities.
 * In each mapping, MappedValue names the data column to read. ValidateMapping is the entry point:
 * it checks the table and the treatment and situation columns, walks every row, adds errors to the
 * caller's list and stages valid situation records per treatment identity. Only if all checks pass
 * does UpdateTreatment push the staged records into the model, converting native ranges to scores
 * and switching triggers on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping;
using Lorleno.Common;
using DevExpress.XtraPrinting.Native;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    /// <summary>
    /// Holds the state of one import: the target treatments, the raw table, the column mappings and
    /// the situation records staged during validation.
    /// </summary>
    public class TreatmentCriteriaMappingModel
    {
        #region Class Varibales

        /// <summary>
        /// Situation records created for the current row only; validateSituationAndOptionalMapping
        /// replaces this list and validateAllMappings stages it right after, so the two calls must
        /// stay in that order.
        /// </summary>
        private List<ValidSituationRecord> temporarySituations;
        /// <summary>
        /// When false, UpdateTreatment adds new situations but leaves situations that already exist
        /// in the model untouched.
        /// </summary>
        private bool _overwrite;
        /// <summary>
        /// Staged situation records keyed by TreatmentIdentityOid; filled during validation and
        /// read by UpdateTreatment, and nothing in this class removes entries.
        /// </summary>
        private Dictionary<Guid, List<ValidSituationRecord>> StagedChanges = new Dictionary<Guid, List<ValidSituationRecord>>();

        #endregion

        #region Class Constructors

        public TreatmentCriteriaMappingModel(TreatmentCriteriaImportWizardModel importData)
        {
            // The parameter names in the thrown exceptions differ from the checked members, so
            // messages name treatmentRecords and rawDataSet.
            if (importData == null)
                throw new ArgumentNullException("importData");
            if (importData.TreatmentRecords == null)
                throw new ArgumentNullException("treatmentRecords");
            if (importData.DataSet == null)
                throw new ArgumentNullException("rawDataSet");

            TreatmentRecords = importData.TreatmentRecords;
            RawDataSet = importData.DataSet;
            _overwrite = importData.Overwrite;

            // Both lists are built from the first treatment only, so every treatment in the import
            // shares that treatment's service settings and type identities; with no treatments
            // both lists stay empty.
            initializeSCMappingList();
            initializeTFMappingList();
        }

        #endregion

        #region Public Class Properties

        public BindingList<TreatmentRecord> TreatmentRecords { get; private set; }
        public DataSet RawDataSet { get; private set; }

        /// <summary>
        /// One entry per service setting; an empty MappedValue means that criterion is not read
        /// from the file.
        /// </summary>
        public BindingList<TCMappingRecord> ServiceCriteriaMappings { get; set; }
        /// <summary>
        /// One entry per type identity of the parent template; an empty MappedValue means that
        /// filter is not read from the file.
        /// </summary>
        public BindingList<TCMappingRecord> TreatmentFilterMappings { get; set; }

        #endregion

        #region Class Methods

        private void initializeSCMappingList()
        {
            ServiceCriteriaMappings = new BindingList<TCMappingRecord>();
            var firstTreatment = TreatmentRecords.FirstOrDefault();
            if (firstTreatment != null)
            foreach (var serviceCriteria in firstTreatment.Parent.Parent.ServiceSettings.OrderBy(s => s.Identity.Hierarchy))
                ServiceCriteriaMappings.Add(new TCMappingRecord(serviceCriteria.Identity.ShortDescription));
        }

        private void initializeTFMappingList()
        {
            TreatmentFilterMappings = new BindingList<TCMappingRecord>();
            var firstTreatment = TreatmentRecords.FirstOrDefault();
            if (firstTreatment != null)
            foreach (var triggerGroup in firstTreatment.Parent.Parent.ParentTemplate.TypeIdentities)
                TreatmentFilterMappings.Add(new TCMappingRecord(triggerGroup.ShortDescription));
        }

        /// <summary>
        /// Lists the first table's column names, for choosing which column feeds each mapping.
        /// </summary>
        public IEnumerable<string> GetColumnNames()
        {
            if (RawDataSet == null)
                return new List<string>();

            return (from DataColumn dataColumn in RawDataSet.Tables[0].Columns select dataColumn.ColumnName).ToList();
        }

        /// <summary>
        /// Errors are appended to invalidRecords rather than thrown, so the caller sees every
        /// problem at once; the model changes only when the whole check succeeds.
        /// </summary>
        public bool ValidateMapping(ref List<InvalidRecord> invalidRecords, ColumnName columnName)
        {
            var isValid = false;
            if (validateRequiredMappingPresent(ref invalidRecords, columnName))
                isValid = validateAllMappings(ref invalidRecords, columnName);

            if (isValid)
                UpdateTreatment();

            return isValid;
        }

        private bool validateRequiredMappingPresent(ref List<InvalidRecord> invalidRecords, ColumnName columnName)
        {
            var isValid = true;
            // The first table must exist and have at least three columns; otherwise the
            // column-name checks are skipped and a single source error is returned.
            if (RawDataSet.Tables.IsEmpty() || RawDataSet.Tables[0].Columns.Count < 3)
            {
                isValid = false;
                invalidRecords.Add(new InvalidRecord("", "", "", "Invalid data source.", ""));
            }
            else
            {
                // Both column names are checked independently, so a mapping missing both yields
                // two errors.
                if (String.IsNullOrEmpty(columnName.TreatmentName))
                {
                    isValid = false;
                    invalidRecords.Add(new InvalidRecord("", "", "", "Treatment Name is not specified.", ""));
                }

                if (String.IsNullOrEmpty(columnName.SituationName))
                {
                    isValid = false;
                    invalidRecords.Add(new InvalidRecord("", "", "", "Situation Name is not specified.", ""));
                }
            }
            return isValid;
        }

        /// <summary>
        /// Runs the per-row checks in table order; a later row naming the same treatment and
        /// situation reuses the record staged by an earlier row.
        /// </summary>
        private bool validateAllMappings(ref List<InvalidRecord> invalidRecords, ColumnName columnName)
        {
            var result = false;
            var overallResult = true;

            foreach (DataRow row in RawDataSet.Tables[0].Rows)
            {
                var rawTreatmentName = row.Field<string>(columnName.TreatmentName);
                if (!String.IsNullOrEmpty(rawTreatmentName))
                {
                    // Treatment names match case-insensitively, with no trimming of the cell
                    // value.
                    var treatment =
                        TreatmentRecords.FirstOrDefault(
                            record => record.Name.ToLower() == rawTreatmentName.ToLower());
                    if (treatment == null)
                    {
                        // result is a local that stays false, so this line clears overallResult.
                        overallResult &= result;
                        invalidRecords.Add(new InvalidRecord(rawTreatmentName, "", "", "Treatment record does not exist.",
                            ""));
                    }
                    else
                    {
                        overallResult &= validateSituationAndOptionalMapping(ref invalidRecords, columnName, row, treatment);
                        // Staging happens only while every row so far has passed; after the first
                        // failure later rows are still checked for error messages but are not
                        // staged.
                        if (overallResult)
                        {
                            List<ValidSituationRecord> situations;
                            if (StagedChanges.TryGetValue(treatment.TreatmentIdentityOid, out situations))
                            {
                                // When the row reused an already staged situation,
                                // temporarySituations is empty and nothing is added; that record
                                // was updated in place.
                                situations.AddRange(temporarySituations);
                                StagedChanges[treatment.TreatmentIdentityOid] = situations;
                            }
                            else
                            {
                                StagedChanges.Add(treatment.TreatmentIdentityOid, temporarySituations);
                            }
                        }
                    }
                }
                else
                {
                    // A row with an empty treatment cell counts as an error rather than being
                    // skipped.
                    overallResult &= result;
                    invalidRecords.Add(new InvalidRecord("", "", "", "Treatment Name is not specified.", ""));
                }
            }

            return overallResult;
        }

        private bool validateSituationAndOptionalMapping(ref List<InvalidRecord> invalidRecords, ColumnName columnName,
            DataRow row, TreatmentRecord treatment)
        {
            var result = true;
            // Reset per row so only this row's new record reaches StagedChanges.
            temporarySituations = new List<ValidSituationRecord>();

            var rawSituationName = row.Field<string>(columnName.SituationName);

            if (!String.IsNullOrEmpty(rawSituationName))
            {
                // The situation name is trimmed before matching and storing, unlike the treatment
                // name.
                rawSituationName = rawSituationName.Trim();
                var situation = treatment.Situations.FirstOrDefault(sit => sit.Name.ToLower() == rawSituationName.ToLower());
                ValidSituationRecord tempSituation = null;

                ValidSituationRecord tempExistingSituation = null;
                List<ValidSituationRecord> tempSituations;
                // A situation staged by an earlier row takes priority over the model, so repeated
                // rows merge into one record.
                if (StagedChanges.TryGetValue(treatment.TreatmentIdentityOid, out tempSituations))
                {
                    tempExistingSituation =
                    tempSituations.FirstOrDefault(tempSit => tempSit.Name.ToLower() == rawSituationName.ToLower());
                }

                
                // Example: "Overlay" absent from the model and unstaged gives a new record
                // (NewSituation true); present in the model but unstaged gives an existing record
                // (false); already staged reuses that record.
                if (situation == null && tempExistingSituation == null)
                {
                    tempSituation = new ValidSituationRecord(rawSituationName, true);
                    temporarySituations.Add(tempSituation);
                }
                else if (situation != null && tempExistingSituation == null) //If it already exists in the model but not in our staged changes it means its an exisiting situation
                {
                    tempSituation = new ValidSituationRecord(rawSituationName, false);
                    temporarySituations.Add(tempSituation);
                }
                else
                {
                    // The reused record is not added to temporarySituations because it is already
                    // in StagedChanges.
                    tempSituation = tempExistingSituation;
                }

               
                // Uses &= rather than &&, so filter errors are still collected when the service
                // criteria fail.
                result &= validateServiceCriteria(ref invalidRecords, columnName, row, treatment, tempSituation);
                result &= validateTreatmentFilter(ref invalidRecords, columnName, row, treatment, tempSituation);
            }
            else
            {
                // A missing situation name skips both criteria checks for the row.
                result &= false;
                invalidRecords.Add(new InvalidRecord(treatment.Name, "", "", "Situation Name is not specified.", ""));
            }
            return result;
        }

        private bool validateServiceCriteria(ref List<InvalidRecord> invalidRecords, ColumnName columnName, DataRow row,
            TreatmentRecord treatment, ValidSituationRecord situation)
        {
            var individualResult = false;
            var overallResult = true;

            // Each mapped service criterion is checked on its own; errors for all criteria in the
            // row are collected.
            foreach (var serviceCriteria in ServiceCriteriaMappings)
            {
                var isValid = true;
                var nsMinPresent = 0;
                var nsMaxPresent = 0;
                var includeNa = false;

                var rawServiceCriteriaName = serviceCriteria.Name;
                // Found by short description, case-insensitively, among the service settings of
                // the treatment's grandparent.
                var service = treatment.Parent.Parent.ServiceSettings.FirstOrDefault(
                    ss => ss.Identity.ShortDescription.ToLower() == rawServiceCriteriaName.ToLower());

                //VALIDATION-------------------------------------
                if (!String.IsNullOrEmpty(serviceCriteria.MappedValue))
                {
                    var rawfield = String.IsNullOrEmpty(serviceCriteria.MappedValue)
                        ? string.Empty
                        : row.Field<string>(serviceCriteria.MappedValue);

                    // An empty cell leaves this criterion unchanged for the row.
                    if (!String.IsNullOrEmpty(rawfield))
                    {
                        var _degProfile = service.DegradationProfile;

                        var degProfileMin = 0;
                        var degProfileMax = 0;
                        // The profile's native range serves both as the 'all' range and as the
                        // bounds for explicit limits.
                        getNSMinMaxValues(_degProfile, out degProfileMin, out degProfileMax);
                       

                        int? nsMin = null;
                        int? nsMax = null;
                        bool? include = null;
                        // 'none' sets min and max to the native rating of the condition at
                        // hierarchy 0 and turns Include NA off.
                        if (rawfield.Trim().ToLower() == "none") //Single Value;
                        {
                            nsMax = nsMin =
                            (int)_degProfile.Conditions.FirstOrDefault(c => c.Hierarchy == 0).NativeRating;
                            include = false;
                        }
                        else if (rawfield.Trim().ToLower() == "all")
                        {
                            // 'all' takes the whole profile range, for example 0 to 100, with
                            // Include NA on.
                            nsMin = degProfileMin;
                            nsMax = degProfileMax;
                            include = true;
                        }
                        else
                        {
                            var TempServiceCriteria = new List<string>();
                            // Trailing separators and spaces are removed before splitting, so
                            // "50;100;true;" gives the parts "50", "100" and "true".
                            TempServiceCriteria = rawfield.TrimEnd(';', ' ').Split(';').ToList();

                            // Exactly three parts are required; parts may be empty, so ";;true" is
                            // valid and leaves both limits null.
                            if (TempServiceCriteria.Count == 3)
                            {
                                var nsMinTemp = TempServiceCriteria[0];
                                // An empty part leaves the limit null; only non-empty text that
                                // fails to parse is an error.
                                if (Int32.TryParse(nsMinTemp, out nsMinPresent))
                                {
                                    nsMin = nsMinPresent;
                                }
                                else if (!String.IsNullOrEmpty(nsMinTemp))
                                {
                                    // individualResult stays false, so this marks the criterion
                                    // invalid.
                                    isValid &= individualResult;
                                    invalidRecords.Add(
                                        new InvalidRecord(treatment.Name, situation.Name, rawServiceCriteriaName,
                                            "NS Min must be a whole number.", rawfield));
                                }

                                var nsMaxTemp = TempServiceCriteria[1];
                                if (Int32.TryParse(nsMaxTemp, out nsMaxPresent))
                                {
                                    nsMax = nsMaxPresent;
                                }
                                else if (!String.IsNullOrEmpty(nsMaxTemp))
                                {
                                    isValid &= individualResult;
                                    invalidRecords.Add(
                                        new InvalidRecord(treatment.Name, situation.Name, rawServiceCriteriaName,
                                            "NS Max must be a whole number.", rawfield));
                                }

                                // Exactly one limit given is an error: "50;;true" reports this
                                // message.
                                if ((!nsMin.HasValue) && (nsMax.HasValue) || (!nsMax.HasValue) && (nsMin.HasValue))
                                {
                                    isValid &= individualResult;
                                    invalidRecords.Add(
                                        new InvalidRecord(treatment.Name, situation.Name, rawServiceCriteriaName,
                                            "NS Min and NS Max are required fields.", rawfield));
                                }


                                // Limits are range-checked only when both parsed and no earlier
                                // error occurred; nsMinPresent and nsMaxPresent then hold those
                                // parsed values.
                                if (isValid && nsMin.HasValue && nsMax.HasValue)
                                {
                                    isValid &= validateNSLimits(ref invalidRecords, columnName, row, treatment, situation,
                                        rawServiceCriteriaName, nsMinPresent, nsMaxPresent, degProfileMin, degProfileMax, rawfield);
                                }

                                // An empty third part leaves include null, which
                                // UpdateTreatmentSituations treats as Include NA on;
                                // Boolean.TryParse accepts True or False in any letter case.
                                var includeNATemp = TempServiceCriteria[2];
                                if (!String.IsNullOrEmpty(includeNATemp) && Boolean.TryParse(includeNATemp, out includeNa))
                                {
                                    include = includeNa;
                                }
                                else if (!String.IsNullOrEmpty(includeNATemp))
                                {
                                    isValid &= individualResult;
                                    invalidRecords.Add(new InvalidRecord(treatment.Name, situation.Name,
                                        rawServiceCriteriaName, $"Include NA must be either 'True' or 'False'.",
                                        rawfield));
                                }
                            }
                            else
                            {
                                isValid &= individualResult;
                                invalidRecords.Add(new InvalidRecord(
                                    treatment.Name, situation.Name, rawServiceCriteriaName,
                                    "Invalid format. Service Criteria can be in one of the following formats: 'all','none' or 'nsminValue;nsmaxvalue;true/false.' i.e '50;100;true' ",
                                    rawfield));
                            }
                        }

                        // Once any criterion in the row fails, later criteria are still checked
                        // for errors but no longer recorded on the situation.
                        overallResult &= isValid;
                        if (overallResult)
                        {
                            createValidServiceCriteria(situation, rawServiceCriteriaName, nsMin, nsMax, include);
                        }
                    }
                }
            }
            return overallResult;
        }

        /// <summary>
        /// Derives the native scale bounds from the profile's deterioration measures, whose order
        /// depends on the trend.
        /// </summary>
        private void getNSMinMaxValues(IDegradationProfile degradationProfile, out int nsMin, out int nsMax)
        {
            // A null profile yields the range 0 to 0.
            nsMin = 0; nsMax = 0;   
            if (degradationProfile != null)
            {
                var nsList = degradationProfile.DeteriorationMeasures.ToList();
                var NSStart = nsList.First();
                var NSEnd = nsList.Last();
                // Example: ascending measures 0..100 give min 0 and max 100; descending measures
                // 100..0 give min 0 from the last entry and max 100 from the first.
                nsMin = degradationProfile.DmTrend == DeteriorationTrend.Ascending
                    ? (int)NSStart
                    : (int)NSEnd;
                nsMax = degradationProfile.DmTrend == DeteriorationTrend.Ascending
                    ? (int)NSEnd
                    : (int)NSStart;
            }
        }

        /// <summary>
        /// All three checks run, so one input can produce several errors.
        /// </summary>
        private bool validateNSLimits(ref List<InvalidRecord> invalidRecords,
            ColumnName columnName, DataRow row, TreatmentRecord treatment, ValidSituationRecord situation,
            string serviceCriteriaName, int nsMinValue, int nsMaxValue, int degProfileMin, int degProfileMax, string rawInput)
        {
            var isValid = true;
            // Example with profile range 0 to 100: "120;90" fails only this check, while "-5;150"
            // fails the two range checks but not this one.
            if (nsMinValue > nsMaxValue)
            {
                isValid &= false;
                invalidRecords.Add(new InvalidRecord(treatment.Name, situation.Name, serviceCriteriaName,
                    $"NS Min must be less than NS Max [{nsMaxValue}].", rawInput));
            }

            if (nsMinValue < degProfileMin)
            {
                isValid &= false;
                invalidRecords.Add(new InvalidRecord(treatment.Name, situation.Name, serviceCriteriaName,
                    $"NS Min must be within selected Degradation Profile Native Scaling range [{degProfileMin} - {degProfileMax}].", rawInput));
            }

            if (nsMaxValue > degProfileMax)
            {
                isValid &= false;
                invalidRecords.Add(new InvalidRecord(treatment.Name, situation.Name, serviceCriteriaName,
                    $"NS Max must be within selected Degradation Profile Native Scaling range [{degProfileMin} - {degProfileMax}].", rawInput));
            }
            return isValid;
        }

        private void createValidServiceCriteria(ValidSituationRecord situation, string serviceCriteriaName,
            int? nsMinValue, int? nsMaxValue, bool? includeNA)
        {
            // Criterion names compare case-insensitively, so a later row for the same situation
            // replaces the earlier values instead of adding a duplicate.
            var existingServiceCriteria =
                situation.ServiceCriteria.FirstOrDefault(sc => sc.Name.ToLower() == serviceCriteriaName.ToLower());
            var newServiceCriteria = new ServiceCriteriaRecord(serviceCriteriaName, nsMinValue, nsMaxValue, includeNA);

            if (existingServiceCriteria != null)
                situation.UpdateServiceCriteriaRecord(existingServiceCriteria, newServiceCriteria);
            else
                situation.AddServiceCriteriaRecord(newServiceCriteria);
        }


        /// <summary>
        /// Checks each mapped treatment filter cell: 'all', 'none', or a semicolon list of trigger
        /// tokens.
        /// </summary>
        private bool validateTreatmentFilter(ref List<InvalidRecord> invalidRecords, ColumnName columnName, DataRow row,
            TreatmentRecord treatment, ValidSituationRecord situation)
        {
            var individualResult = false;
            var overallResult = true;
            foreach (var treatmentFilter in TreatmentFilterMappings)
            {
                var rawTreatmentFilterName = treatmentFilter.Name;
                var trigger =
                    treatment.Parent.Parent.ParentTemplate.TypeIdentities.FirstOrDefault(
                        trig => trig.ShortDescription.ToLower() == rawTreatmentFilterName.ToLower());
                var triggerValues = new List<string>();

                // Filters without a mapped column read as empty and are skipped.
                var rawfield = String.IsNullOrEmpty(treatmentFilter.MappedValue)
                    ? string.Empty
                    : row.Field<string>(treatmentFilter.MappedValue);
                if (!String.IsNullOrEmpty(rawfield))
                {
                    //Validation Here.
                    if (String.Equals(rawfield.Trim().ToLower(), "all"))
                        triggerValues.Add("all");
                    else if (String.Equals(rawfield.Trim().ToLower(), "none"))
                        triggerValues.Add("none");
                    else
                    {
                        // Example: "na;L1;L3" splits into three tokens, each compared after
                        // trimming and lower-casing.
                        triggerValues = rawfield.TrimEnd(';', ' ').Split(';').ToList();
                        foreach (var value in triggerValues)
                        {
                            var temp = value.Trim().ToLower();
                            // The accepted tokens are na and L1 to L7; any other token clears
                            // overallResult, for example L8.
                            switch (temp)
                            {
                                case "na":
                                case "l1":
                                case "l2":
                                case "l3":
                                case "l4":
                                case "l5":
                                case "l6":
                                case "l7":
                                    break;
                                default:
                                    overallResult &= individualResult;
                                    break;
                            }
                        }
                    }

                    

                    // When the accumulated result is false an error carrying the raw cell text is
                    // added; otherwise the tokens are recorded on the situation as split.
                    if (!overallResult)
                    {
                        overallResult &= individualResult;
                        invalidRecords.Add(new InvalidRecord(treatment.Name, situation.Name, rawTreatmentFilterName,
                            "Invalid format. Active triggers can be in one of the following formats: 'na;L1;L2;...;L7' or 'all' or 'none'.",
                            rawfield));
                    }
                    else
                    {
                        //Take It In.
                        createValidTFilterRecord(situation, rawTreatmentFilterName, triggerValues);
                    }
                }
            }
            return overallResult;
        }
        
        private void createValidTFilterRecord(ValidSituationRecord situation, string treatmentFilterName,
            List<string> triggerValues)
        {
            // A filter name already on the situation is replaced, matching case-insensitively, so
            // the last row wins.
            var existingTFilter =
                situation.TreatmentFilters.FirstOrDefault(tf => tf.Name.ToLower() == treatmentFilterName.ToLower());
            var newTFilter = new TFilterRecord(treatmentFilterName, triggerValues);

            if (existingTFilter != null)
                situation.UpdateTFilterRecord(existingTFilter, newTFilter);
            else
                situation.AddTFilterRecord(newTFilter);
        }

        /// <summary>
        /// Names the source columns that hold the treatment name and the situation name.
        /// </summary>
        public struct ColumnName
        {
            public string TreatmentName { get; set; }
            public string SituationName { get; set; }
        }

        /// <summary>
        /// Applies staged records to the live treatment models; it runs only after a fully
        /// successful validation.
        /// </summary>
        private void UpdateTreatment()
        {
            foreach (var stagedChange in StagedChanges)
            {
                // Staged keys come from TreatmentRecords, so the lookup finds the record whose
                // Parent is the treatment model to change.
                var treatmentModel = TreatmentRecords.FirstOrDefault(tr => tr.TreatmentIdentityOid == stagedChange.Key)
                    .Parent;

                foreach (var validSituation in stagedChange.Value)
                {
                    ITreatmentSituation treatmentSituation = null;
                    // New situations are created and named; existing ones are looked up by
                    // description, case-insensitively, only when overwrite is on; otherwise they
                    // are skipped.
                    if (validSituation.NewSituation)
                    {
                        treatmentSituation = treatmentModel.AddTreatmentSituation();
                        treatmentSituation.Description = validSituation.Name;
                    }
                    else if (_overwrite)
                        treatmentSituation = treatmentModel.TreatmentSituations.FirstOrDefault(sit=> sit.Description.ToLower() == validSituation.Name.ToLower());
                    else
                    {
                        continue;
                    }

                    // Service criteria are applied before treatment filters; both work on the same
                    // situation object.
                    UpdateTreatmentSituations(treatmentModel, treatmentSituation, validSituation);
                    UpdateTreatmentFilters(treatmentSituation, validSituation);
                }
            }
        }

        /// <summary>
        /// Walks the situation's service triggers, not the imported list, so imported criteria with
        /// no matching trigger are ignored.
        /// </summary>
        private void UpdateTreatmentSituations(ITreatmentModel treatmentModel, ITreatmentSituation situation,
            ValidSituationRecord validSituation)
        {

            foreach (var criteria in situation.ServiceTriggers)
            {
                var serviceCriteria = validSituation.ServiceCriteria.FirstOrDefault(sc => sc.Name.ToLower() == criteria.Identity.ShortDescription.ToLower());

                // Matched by identity equality rather than by name, to find the degradation
                // profile for default ranges.
                var service =
                    treatmentModel.Parent.ServiceSettings.FirstOrDefault(s => s.Identity == criteria.Identity);

                var nsMin = 0;
                var nsMax = 0;
                getNSMinMaxValues(service.DegradationProfile, out nsMin, out nsMax);

                if (serviceCriteria != null)
                {
                    // A null imported limit falls back to the profile bound: ";;false" on a 0 to
                    // 100 profile gives 0 to 100 with NA off.
                    criteria.NativeMin = serviceCriteria.NSMin == null ? nsMin : (double)serviceCriteria.NSMin;
                    criteria.NativeMax = serviceCriteria.NSMax == null ? nsMax : (double)serviceCriteria.NSMax;

                    updateActualScore(criteria, service.DegradationProfile);

                    // The NA trigger at hierarchy -1 is turned off only when Include NA is
                    // explicitly false; null or true turns it on.
                    if (serviceCriteria.IncludeNA.HasValue && !(bool)serviceCriteria.IncludeNA)
                    {
                        criteria.Triggers.FirstOrDefault(t => t.Hierarchy == -1).Active = TriggerState.Inactive;
                    }
                    else
                    {
                        criteria.Triggers.FirstOrDefault(t => t.Hierarchy == -1).Active = TriggerState.Active;
                    }
                }
                else if (validSituation.NewSituation)
                {
                    // A new situation with no imported criterion gets the full profile range and
                    // NA on; existing situations keep their values.
                    criteria.NativeMin = nsMin;
                    criteria.NativeMax = nsMax;
                    updateActualScore(criteria, service.DegradationProfile);
                    criteria.Triggers.FirstOrDefault(t => t.Hierarchy == -1).Active = TriggerState.Active;
                }
            }
        }

        /// <summary>
        /// Converts the native range into score bounds through the profile's degradation pattern
        /// and stores both the actual and full-range scores for each end.
        /// </summary>
        private void updateActualScore(ISituationServiceTriggers trigger, IDegradationProfile degProfile)
        {
            var dmScoreRange = NsScoreParser.NsToScore(trigger.NativeMin, trigger.NativeMax,
                degProfile.ToDegradationPattern());

            trigger.ScoreMin = dmScoreRange.Start.ActualScore;
            trigger.ScoreMinAll = dmScoreRange.Start.FullRange;
            trigger.ScoreMax = dmScoreRange.End.ActualScore;
            trigger.ScoreMaxAll = dmScoreRange.End.FullRange;
        }

        private void UpdateTreatmentFilters(ITreatmentSituation situation, ValidSituationRecord validSituation)
        {
            // Walks the situation's type triggers and matches imported filters by short
            // description, case-insensitively.
            foreach (var tFilter in situation.TypeTriggers)
            {
                var treatmentFilter =
                    validSituation.TreatmentFilters.FirstOrDefault(
                        tf => tf.Name.ToLower() == tFilter.Identity.ShortDescription.ToLower());
                if (treatmentFilter != null && treatmentFilter.ActiveTriggers.Any())
                {
                    // All triggers are cleared first, then tokens apply in order, so "L1;none"
                    // ends with every trigger off and "none;L2" leaves only L2 on.
                    unCheckAll(tFilter.Triggers);
                    foreach (var triggerValue in treatmentFilter.ActiveTriggers)
                    {
                        switch (triggerValue.ToLower())
                        {
                            case "all":
                                checkAll(tFilter.Triggers);
                                break;
                            case "none":
                                unCheckAll(tFilter.Triggers);
                                break;
                            case "na":
                                // na maps to hierarchy -1 and each Ln to hierarchy n-1, so L1 is
                                // hierarchy 0 and L7 is hierarchy 6.
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == -1).Active = TriggerState.Active;
                                break;
                            case "l1":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 0).Active = TriggerState.Active;
                                break;
                            case "l2":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 1).Active = TriggerState.Active;
                                break;
                            case "l3":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 2).Active = TriggerState.Active;
                                break;
                            case "l4":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 3).Active = TriggerState.Active;
                                break;
                            case "l5":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 4).Active = TriggerState.Active;
                                break;
                            case "l6":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 5).Active = TriggerState.Active;
                                break;
                            case "l7":
                                tFilter.Triggers.FirstOrDefault(t => t.Hierarchy == 6).Active = TriggerState.Active;
                                break;
                        }
                    }
                }
                else if (validSituation.NewSituation)
                {
                    // A new situation with no imported filter for this trigger group gets every
                    // trigger on; existing situations keep theirs.
                    checkAll(tFilter.Triggers);
                }
            }
        }

        /// <summary>
        /// checkAll and unCheckAll set every trigger in the group to Active or Inactive.
        /// </summary>
        private void checkAll(IEnumerable<ITrigger> triggers)
        {
            foreach (var item in triggers)
            {
                item.Active = TriggerState.Active;
            }
        }
        private void unCheckAll(IEnumerable<ITrigger> triggers)
        {
            foreach (var item in triggers)
            {
                item.Active = TriggerState.Inactive;
            }
        }

        #endregion

    }
}
