/*
 * Checks and repairs the master data of an analysis object before simulation, collecting errors
 * and warnings into one ValidatorResult. Validate runs a fixed sequence of section validators.
 * Each one reads a section of the shared analysis object, records failures through addError or
 * AddWarning, and returns whether its section passed. Several validators also rewrite the data in
 * place: they normalise labels and degradation states, add a default degradation pattern or a
 * general budget source, drop unusable custom budget sources and rebuild backlog allocations. Some
 * validators run only after earlier ones succeed, because they index data that those earlier
 * checks guarantee to be present and unique.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MITEZA.AWS.Common.Contract;
using MITEZA.Simulation.Object.Enum;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation;
using MITEZA.Simulation.Object.Implementation.Backlog;
using MITEZA.Simulation.Object.Implementation.Funding;
using MITEZA.Simulation.Object.Implementation.Parameter;
using MITEZA.Simulation.Object.Implementation.Risk;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Implementation.Simulation;
using MITEZA.Simulation.Object.Implementation.Treatment;
using MITEZA.Simulation.Object.Implementation.Variation;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Backlog;
using MITEZA.Simulation.Object.Interface.Degradation;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Parameter;
using MITEZA.Simulation.Object.Interface.Risk;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Treatment;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Validator
{

    /// <summary>
    /// Validator for a whole analysis object; one instance validates one object and keeps one
    /// result.
    /// </summary>
    public class TemplateValidator : BaseValidator
    {
        /// <summary>
        /// The object passed to the constructor, held through its interface; validators assign to
        /// its sections in place, so the caller's object carries the repaired data after Validate.
        /// </summary>
        private readonly IAnalysisObject _analysisObject;
        /// <summary>
        /// Collects every error and warning from all sections; it is created once in the
        /// constructor and Validate returns it without resetting it.
        /// </summary>
        private ValidatorResult _result;
        /// <summary>
        /// Maps AnalysisObjectContract member names to their JSON property names; lookups by nameof
        /// give the section title that each error is filed under.
        /// </summary>
        private readonly Dictionary<string, string> _classNames;

        /// <summary>
        /// Takes the concrete contract and stores it as IAnalysisObject; the summary contract goes
        /// to the base constructor, and the count checks below read it back as Summary.
        /// </summary>
        public TemplateValidator(Implementation.AnalysisObjectContract analysisObject, SummaryContract summaryContract) : base(summaryContract)
        {
            _classNames = JsonFieldNameHelper.GetJsonPropertyNames(typeof(Implementation.AnalysisObjectContract));
            _analysisObject = analysisObject;
            _result = new ValidatorResult();
        }

        /// <summary>
        /// Runs the section validators in dependency order and returns the accumulated result; the
        /// boolean chain only decides which dependent checks still run.
        /// </summary>
        public override ValidatorResult Validate()
        {
            var valid = true;
            // &= on bool does not short-circuit, so each validator runs even after an earlier one
            // fails, and all errors are gathered in one pass.
            valid &= ValidateUCVs();
            valid &= ValidateLCVs();
            var validScCriteria = ValidateServiceCriteria();
            valid &= validScCriteria;
            // validSi starts false, so a failed service condition check also counts as a failed
            // service index check, which in turn skips ValidateRisk below.
            var validSi = false;
            if (validScCriteria)  //bug #1501349: only validate SI if Service Condition is valid
            {
                // ValidateServiceIndices reads ServiceConditions without a null check and looks up
                // item ServiceIds in it; a passing ValidateServiceCriteria guarantees that list is
                // non-empty.
                validSi = ValidateServiceIndices();
            }
            valid &= validSi;
            valid &= ValidateTreatments();
            valid &= ValidateTreatmentFilters();
            valid &= ValidateDegradationProfiles();
            valid &= ValidateEnvParameter();
            valid &= ValidateBudgetSources();
            if (validSi)  //bug #1501349: only validate risk if SI is valid
            {
                // ValidateRisk builds a dictionary keyed by service index Id, which would throw on
                // a repeated Id; a passing ValidateServiceIndices has already rejected duplicates.
                valid &= ValidateRisk();
            }

            //bug #1490075: Backlog should be done after all other validations, if not it would influence other validations
            if (valid)
            {
                // Its boolean is not used, but any threshold error it records still reaches
                // _result; it replaces BacklogAllocations with a rebuilt list.
                ValidateBacklogConfig();
            }

            return _result;
        }

        /// <summary>
        /// Every section validator reports failures through here, using the section title as type
        /// and, where one applies, the JSON field names as field.
        /// </summary>
        private void addError(string type, string msg, string field = null)
        {
            _result.Add(type, msg, field);
        }

        #region Service Criteria
        /// <summary>
        ///     Validate Service Criteria Master Data as per Bug #1450164
        /// </summary>
        /// <returns></returns>
        public bool ValidateServiceCriteria()
        {
            string title = _classNames[nameof(IAnalysisObject.ServiceConditions)];
            // Maps ServiceConditionContract members to JSON names, so errors point at the fields
            // as they appear in the input.
            var jsonProperty =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(ServiceConditionContract));

            var validSC = true;
            var serviceConditions = _analysisObject.ServiceConditions?.ToArray();
            // A missing or empty list fails at once, because every later check needs at least one
            // condition.
            if (serviceConditions == null || !serviceConditions.Any())
            {
                this.addError(title, ValidatorMessages.Error_MIN_1_Service);
                return false;
            }

            //1. if SC_Count not match with number of items in Service Condition (#1501282, #1498234)
            if (Summary.SC_Count != serviceConditions.Length)
            {
                // A count mismatch is recorded but does not stop the checks below, so uniqueness
                // and label errors can be reported in the same pass.
                addError(title, ValidatorMessages.Error_MIN_1_Service, TaskInfoFields["SC_Count"]);
                validSC = false;
            }

            //2. Unique ID and Name
            if (!TypeValidator.IsUniqueIdsAndNames(serviceConditions?.Select(sc => sc.Id).ToArray(),
                serviceConditions?.Select(sc => sc.Name).ToArray(),
                out var duplicateNames))
            {
                this.addError(title,
                    string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonProperty[nameof(ServiceConditionContract.Id)] + ", " +
                    jsonProperty[nameof(ServiceConditionContract.Name)]);
                // Repeated Ids or Names end the check immediately, and labels are not examined.
                return false;
            }

            //3. Labels
            foreach (var sc in serviceConditions)
            {
                if (isValidLabels(sc.Labels, out var validLabels))
                {
                    // Accepted labels are replaced by the normalised array from the label check,
                    // so the input changes even when it is valid.
                    sc.Labels = validLabels;
                }
                else
                {
                    this.addError(title, string.Format(ValidatorMessages.Error_Invalid_Labels, sc.Labels?.JoinStr()),
                        jsonProperty[nameof(ServiceConditionContract.Labels)]);
                    // A bad label set fails this condition, but the loop continues so every
                    // condition's labels are reported.
                    validSC = false;
                }
            }

            return validSC;
        }
        #endregion

        #region Treatment Criteria
        /// <summary>
        ///     Validate Treatment Master Data as per Bug #1450165
        /// </summary>
        /// <returns></returns>
        public bool ValidateTreatments()
        {
            string title = _classNames[nameof(IAnalysisObject.Treatments)];

            var jsonProperty =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(TreatmentContract));

            var validT = true;
            var treatments = _analysisObject.Treatments?.ToArray();
            if (treatments == null || !treatments.Any())
            {
                // Missing or empty treatments fail straight away; at least one treatment is
                // required.
                this.addError(title, ValidatorMessages.Error_MIN_1_Treatment);
                return false;
            }

            //3. Treatment Grouping Type
            foreach (var t in treatments)
            {
                // The first treatment whose Group does not parse as a TreatmentGroupingType ends
                // validation before the count and uniqueness checks run.
                if (!EnumExtension.TryGetEnum(t.Group, out TreatmentGroupingType _))
                {
                    var descriptions = EnumExtension.GetAll<TreatmentGroupingType>();
                    // The message lists every allowed grouping, taken from the enum itself.
                    this.addError(title,
                        string.Format(ValidatorMessages.Error_InvalidGrouping_Treatment, descriptions.JoinStr()));
                    return false;
                }
            }

            //1. if T_Count not match with number of items in Treatments (#1483432)
            if (Summary.TreatmentCount != treatments.Length)
            {
                // A count mismatch is recorded and checking continues to the uniqueness test.
                addError(title, ValidatorMessages.Error_TaskInfo_TreatmentCount,
                    TaskInfoFields["TreatmentCount"]);
                validT = false;
            }

            //2. Unique ID and Name
            if (!TypeValidator.IsUniqueIdsAndNames(treatments?.Select(t => t.Id).ToArray(),
                treatments?.Select(t => t.Name).ToArray(),
                out var duplicateNames))
            {
                this.addError(title,
                    string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonProperty[nameof(TreatmentContract.Id)] + ", " + jsonProperty[nameof(TreatmentContract.Name)]);
                // Duplicate Ids or Names fail the section regardless of the count result.
                return false;
            }

            return validT;
        }

        #endregion

        #region Validate Treatment Filter
        /// <summary>
        ///     Validate Treatment Filter Master Data as per Bug #1450240
        /// </summary>
        /// <returns></returns>
        public bool ValidateTreatmentFilters()
        {
            // Treatment filters are stored as the ServiceTypes section, so the title and field
            // names come from ServiceTypeContract.
            string title = _classNames[nameof(IAnalysisObject.ServiceTypes)];
            var jsonProperty =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(ServiceTypeContract));

            var validTf = true;
            var serviceTypes = _analysisObject.ServiceTypes?.ToArray();
            //1. No more validation if there is no service type
            if (serviceTypes == null || !serviceTypes.Any())
            {
                // Treatment filters are optional, so with none present TF_Count is not compared at
                // all.
                return true;
            }

            //2. if TF_Count not match with number of items in Treatment Filters (#1483432)
            if (Summary.TF_Count != serviceTypes.Length)
            {
                addError(title, ValidatorMessages.Error_TaskInfo_TreatmentFilterCount,
                    TaskInfoFields["TF_Count"]);
                // A count mismatch is kept as an error but the uniqueness and label checks still
                // run.
                validTf = false;
            }

            //3. Unique ID and Name
            if (!TypeValidator.IsUniqueIdsAndNames(serviceTypes?.Select(tf => tf.Id).ToArray(),
                serviceTypes?.Select(tf => tf.Name).ToArray(),
                out var duplicateNames))
            {
                this.addError(title,
                    string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonProperty[nameof(ServiceTypeContract.Id)] + ", " +
                    jsonProperty[nameof(ServiceTypeContract.Name)]);
                // Duplicates stop the check before labels are normalised.
                return false;
            }

            //4. Labels
            foreach (var tf in serviceTypes)
            {
                if (isValidLabels(tf.Labels, out var validLabels))
                {
                    // Valid labels are written back in normalised form, as for service conditions.
                    tf.Labels = validLabels;
                }
                else
                {
                    this.addError(title, string.Format(ValidatorMessages.Error_Invalid_Labels, tf.Labels?.JoinStr()),
                        jsonProperty[nameof(ServiceTypeContract.Labels)]);
                    validTf = false;
                }
            }
            return validTf;
        }
        #endregion

        #region Validate Service Index
        /// <summary>
        ///     Validate SI Master Data as per Bug #1450166
        /// </summary>
        /// <returns></returns>
        public bool ValidateServiceIndices()
        {
            var title = _classNames[nameof(IAnalysisObject.ServiceIndices)];
            var siFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(ServiceIndexContract));

            var sidFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(ServiceIndexItemContract));
            // Merges the index and item field names into one lookup; where both contracts share a
            // member name, the index's JSON name is kept.
            var jsonFields = siFields.Union(sidFields.Where(k => !siFields.ContainsKey(k.Key)))
                .ToDictionary(k => k.Key, v => v.Value);

            var validSi = true;
            var serviceIndices = _analysisObject.ServiceIndices?.ToArray();

            // Conditions keyed by Id; grouping first and taking the first of each group keeps
            // ToDictionary from throwing if Ids repeat.
            var serviceConditions = _analysisObject.ServiceConditions
                .GroupBy(sc => sc.Id)
                .ToDictionary(sc => sc.Key, sc => sc.First());

            //At least 1 OSI - Overall Service Index
            if (serviceIndices == null
                || !serviceIndices.Any()
                || !serviceIndices.Any(s => s.Name.EqualTo("OSI")))
            {
                // Reached when the list is missing or empty, or no index has a Name matching OSI
                // by EqualTo.
                addError(title, ValidatorMessages.Error_MIN_1_OSI);
                return false;
            }

            //Unique ID and Name
            if (!TypeValidator.IsUniqueIdsAndNames(serviceIndices?.Select(si => si.Id).ToArray(),
                serviceIndices?.Select(sc => sc.Name).ToArray(),
                out var duplicateNames))
            {
                this.addError(title, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames.JoinStr()),
                    jsonFields[nameof(ServiceIndexContract.Id)] + ", " + jsonFields[nameof(ServiceIndexContract.Name)] +
                    ", ");
                return false;
            }


            // Errors inside this loop set validSi but let it continue, so every faulty index is
            // reported in one pass.
            foreach (var si in serviceIndices)
            {
                //Labels
                if (isValidLabels(si.Labels, out var validLabels))
                {
                    si.Labels = validLabels;
                }
                else
                {
                    this.addError(title, string.Format(ValidatorMessages.Error_Invalid_Labels, si.Labels?.JoinStr()),
                        jsonFields[nameof(ServiceIndexContract.Labels)]);
                    validSi = false;
                }

                //Calulation Method valid
                if (!EnumExtension.TryGetEnum(si.SiMethod, out ServiceIndexMethod _))
                {
                    // The method must parse as a ServiceIndexMethod; the message carries the
                    // allowed methods and the offending index Id.
                    var descriptions = EnumExtension.GetAll<ServiceIndexMethod>();
                    this.addError(title,
                        string.Format(ValidatorMessages.Error_SerIndex_InvalidMethod, descriptions.JoinStr(), si.Id),
                        jsonFields[nameof(ServiceIndexContract.SiMethod)]);
                    validSi = false;
                }

                //Service Index Items
                if (si.ItemRecords == null || !si.ItemRecords.Any())
                {
                    addError(title, ValidatorMessages.Error_SerIndex_ItemNotEmpty,
                        jsonFields[nameof(ServiceIndexContract.ItemRecords)]);
                    validSi = false;
                    // An index with no items skips the item loop, as there is nothing to match or
                    // weigh.
                    continue;
                }

                // Each item needs a ServiceId that is the Id of some service condition and a
                // Weight in range; both can fail for the same item, and each failure adds its own
                // error.
                foreach (var sId in si.ItemRecords)
                {
                    //ServiceIndex.SI_ID = Service.ID
                    if (!serviceConditions.ContainsKey(sId.ServiceId))
                    {
                        addError(title, ValidatorMessages.Error_SerIndex_ItemNotEmpty,
                            jsonFields[nameof(ServiceIndexItemContract.ServiceId)]);
                        validSi = false;
                    }

                    //not empty weight between 1 and 100
                    if (sId.Weight.IsBetween(1, true, 100, true))
                    {
                        continue;
                    }

                    // Reached only when the weight is outside 1 to 100 under IsBetween with both
                    // bounds flagged true.
                    addError(title, ValidatorMessages.Error_SerIndex_ItemWeight,
                        jsonFields[nameof(ServiceIndexItemContract.Weight)]);
                    validSi = false;
                }
            }
            return validSi;
        }
        #endregion

        #region Validate Degradation Pattern
        /// <summary>
        ///     Validate Degradation Pattern(DP) Master Data as per Bug #1450299
        /// </summary>
        public bool ValidateDegradationProfiles()
        {
            var title = _classNames[nameof(IAnalysisObject.DegradationPatterns)];
            var dpFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(DegradationPatternContract));

            var dstateFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(DegradationStateContract));

            // Same merge as for service indices: pattern field names win over state field names on
            // a shared key.
            var jsonFields = dpFields.Union(dstateFields.Where(k => !dpFields.ContainsKey(k.Key)))
                .ToDictionary(k => k.Key, v => v.Value);

            var validDp = true;
            var dps = _analysisObject.DegradationPatterns?.ToArray();

            if (dps == null || !dps.Any())
            {
                // With no patterns at all, the section is replaced by the generic default alone
                // and only a warning is raised; the check passes.
                _analysisObject.DegradationPatterns = new List<IDegPatternContract>
                {
                    DefaultContract.GenericDefaultDegradation
                };
                _result.AddWarning(title, ValidatorMessages.Warning_NODegProfile_AddDefault, title);
                return true;
            }

            // Patterns are identified by Oid rather than Id for the uniqueness test.
            if (!TypeValidator.IsUniqueIdsAndNames(dps?.Select(dp => dp.Oid).ToArray(),
                dps?.Select(dp => dp.Name).ToArray(),
                out var duplicateNames))
            {
                addError(title, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonFields[nameof(DegradationPatternContract.Oid)] + ", " + jsonFields[nameof(DegradationPatternContract.Name)]);
                return false;
            }

            foreach (var dp in dps)
            {
                // Each pattern needs exactly seven states whose rounded scores, sorted, are 0 to
                // 6; for example scores 3, 0, 1, 2, 6, 5, 4 pass, while a repeated 2 with no 3
                // fails the sequence test.
                var stateScores = new[] { 0, 1, 2, 3, 4, 5, 6 };
                var scores = dp.DegStates?.Select(state => state.Score.RoundFormatInt()).OrderBy(d => d).ToArray();

                //1. If 7 State(0-6) not completed
                if (dp.DegStates == null || dp.DegStates.Count() != 7 || !scores.SequenceEqual(stateScores))
                {
                    // The null test comes first in the condition, so scores, which is null when
                    // DegStates is null, is never compared.
                    addError(title, string.Format(ValidatorMessages.Error_DegProfile_InvalidState, dp.Oid),
                        jsonFields[nameof(DegradationPatternContract.DegStates)] + ", " +
                        jsonFields[nameof(DegradationStateContract.Score)]);
                    // One malformed pattern ends the whole check, so later patterns go unchecked
                    // and the generic profile step is skipped.
                    return false;
                }

                //case: users change the format of score name
                foreach (var state in dp.DegStates.OrderBy(s => s.Score))
                {
                    // Scores are rewritten as rounded integers and Hierarchy is forced to match,
                    // so later code can address states 0 to 6 by Hierarchy; Ns is rounded the same
                    // way.
                    state.Score = state.Score.RoundFormatInt();
                    if (state.Hierarchy != (int)state.Score)
                    {
                        state.Hierarchy = (int)state.Score;
                    }
                    state.Ns = state.Ns.RoundFormatInt();
                }

                // Hierarchy values are now exactly 0 to 6 and distinct, so this ToDictionary meets
                // no duplicate key and stateMap[0] and stateMap[6] both exist.
                var stateMap = dp.DegStates.ToDictionary(s => s.Hierarchy, s => s);
                var spPercentFormat = jsonFields[nameof(DegradationStateContract.SpPercentage)];
                var rulPercentFormat = jsonFields[nameof(DegradationStateContract.RulPercentage)];
                var nsFormat = jsonFields[nameof(DegradationStateContract.Ns)];

                //2. Check Does SP and RL Percentage of State 0(Score 0)	    equal to 1
                if (!stateMap[0].SpPercentage.EqualTo(1) ||
                    !stateMap[6].SpPercentage.EqualTo(0))
                {
                    // State 0 must have SpPercentage equal to 1 and state 6 equal to 0 by EqualTo;
                    // RulPercentage is held to the same end values next.
                    addError(title, string.Format(ValidatorMessages.Error_DegProfileState_InvalidSP, dp.Oid),
                        spPercentFormat
                    );
                    validDp = false;
                }

                if (!stateMap[0].RulPercentage.EqualTo(1) ||
                    !stateMap[6].RulPercentage.EqualTo(0))
                {
                    addError(title, string.Format(ValidatorMessages.Error_DegProfileState_InvalidRL, dp.Oid),
                        rulPercentFormat);
                    validDp = false;
                }

                //3. Check the state sequence should be linear, not descrease and increase irregulerly
                var sIncreseCount = 0;
                // sIncreseCount counts steps where Ns falls from state i to i+1, and
                // sDescreaseCount counts steps where it rises; a valid profile uses only one
                // direction.
                var sDescreaseCount = 0;
                // Compares the adjacent pairs (0,1) to (5,6); each failing step adds its own
                // error, so one pattern can report the same message several times.
                for (var i = 0; i < 6; i++)
                {
                    //1. If RulPercentage not strictly decrease along but smooth in curve
                    if (stateMap[i].RulPercentage <= stateMap[i + 1].RulPercentage)
                    {
                        // RulPercentage must strictly fall at every step; for example 1, 0.9, 0.7,
                        // 0.5, 0.3, 0.1, 0 passes, while a repeated 0.5 fails at that step.
                        addError(title, string.Format(ValidatorMessages.Error_DegProfileState_InvalidRL, dp.Oid),
                            rulPercentFormat);
                        validDp = false;
                    }

                    //2. If SpPercentage not strictly decrease along but smooth in curve
                    if (stateMap[i].SpPercentage <= stateMap[i + 1].SpPercentage)
                    {
                        // SpPercentage follows the same strict fall as RulPercentage, step by
                        // step.
                        addError(title, string.Format(ValidatorMessages.Error_DegProfileState_InvalidSP, dp.Oid),
                            spPercentFormat);
                        validDp = false;
                    }

                    //3. Check the NS validation
                    if (stateMap[i].Ns < 0 || stateMap[i].Ns > 10000
                                          || stateMap[i].Ns.EqualTo(stateMap[i + 1].Ns))
                    {
                        addError(title, string.Format(ValidatorMessages.Error_DegProfileState_InvalidNS, dp.Oid),
                            nsFormat);
                        validDp = false;
                        // A step with Ns outside 0 to 10000 or equal to the next state's Ns is
                        // reported and counted towards neither direction.
                        continue;
                    }

                    if (stateMap[i].Ns < stateMap[i + 1].Ns)
                    {
                        sDescreaseCount++;
                        continue;
                    }

                    if (stateMap[i].Ns > stateMap[i + 1].Ns)
                    {
                        sIncreseCount++;
                    }
                }

                if (sIncreseCount > 0 && sDescreaseCount > 0)
                {
                    // Ns may change in only one direction: 0, 10, 20, 30, 40, 50, 60 gives six
                    // rises and no falls and passes, while 0, 10, 5, … has both counts above zero
                    // and fails.
                    addError(title, string.Format(ValidatorMessages.Error_DegProfileState_InvalidNS, dp.Oid),
                        nsFormat);
                    validDp = false;
                }
            }

            if (validDp)
            {
                //X-2357
                var genericProfile = dps.FirstOrDefault(dp => dp.Name.EqualTo("Generic Life Cycle Profile"));
                if (genericProfile == null)
                {
                    var degPatternContracts = new List<IDegPatternContract>();
                    degPatternContracts.AddRange(dps);
                    degPatternContracts.Add(DefaultContract.GenericDefaultDegradation);
                    _analysisObject.DegradationPatterns = degPatternContracts;
                    _result.AddWarning(title, ValidatorMessages.Warning_NODegProfile_AddDefault, title);
                }
            }

            return validDp;
        }
        #endregion

        #region LifeCycleVariations
        /// <summary>
        ///     Validate Life Cycle Variation(LCV) Master Data as per Bug #1450237
        /// </summary>
        public bool ValidateLCVs()
        {
            // Life cycle variations are optional; only Id and Name uniqueness is enforced, and a
            // duplicate sets the result without returning early.
            var title = _classNames[nameof(IAnalysisObject.LifeCycleVariations)];
            var jsonFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(VariationInfoContract));

            var validEnv = true;
            var lcvs = _analysisObject.LifeCycleVariations?.ToArray();

            if (lcvs == null || !lcvs.Any())
            {
                return true;
            }


            if (!TypeValidator.IsUniqueIdsAndNames(lcvs?.Select(lcv => lcv.Id).ToArray(),
                lcvs?.Select(lcv => lcv.Name).ToArray(),
                out var duplicateNames))
            {
                addError(title, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonFields[nameof(VariationInfoContract.Id)] + ", " + jsonFields[nameof(VariationInfoContract.Name)] +
                    ", ");
                validEnv = false;
            }
            return validEnv;
        }

        #endregion

        #region UnitCostVariations
        /// <summary>
        ///     Validate Unit Cost Variations Master Data as per Bug #1450239
        /// </summary>
        public bool ValidateUCVs()
        {
            // Unit cost variations follow the same rules as life cycle variations and share the
            // VariationInfoContract field names.
            var title = _classNames[nameof(IAnalysisObject.UnitCostVariations)];
            var jsonFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(VariationInfoContract));

            var validEnv = true;
            var ucvs = _analysisObject.UnitCostVariations?.ToArray();

            if (ucvs == null || !ucvs.Any())
            {
                return true;
            }

            if (!TypeValidator.IsUniqueIdsAndNames(ucvs?.Select(ucv => ucv.Id).ToArray(),
                ucvs?.Select(ucv => ucv.Name).ToArray(),
                out var duplicateNames))
            {
                addError(title, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonFields[nameof(VariationInfoContract.Id)] + ", " + jsonFields[nameof(VariationInfoContract.Name)] +
                    ", ");
                validEnv = false;
            }

            return validEnv;
        }

        #endregion

        #region Validate Environment Parameter
        /// <summary>
        ///     Validate Environment Parameter Master Data as per Bug #1450238
        /// </summary>
        /// <returns></returns>
        public bool ValidateEnvParameter()
        {
            var title = _classNames[nameof(IAnalysisObject.Parameters)];
            var jsonFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(ParameterContract));

            var validEnv = true;

            var envParameters = _analysisObject.Parameters?.ToArray();
            // Parameters are optional; an empty or missing list passes.
            if (envParameters == null || !envParameters.Any())
            {
                return true;
            }

            if (!TypeValidator.IsUniqueIdsAndNames(envParameters?.Select(env => env.Id).ToArray(),
                envParameters?.Select(env => env.Name).ToArray(),
                out var duplicateNames))
            {
                addError(title, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonFields[nameof(ParameterContract.Id)] + ", " + jsonFields[nameof(ParameterContract.Name)] + ", ");
                // Duplicates are recorded but the group check below still runs.
                validEnv = false;
            }

            var parameterDescriptions = EnumExtension.GetAll<ParameterGroup>();
            // Each parameter's Group must equal one of the values in the map EnumExtension.GetAll
            // returns for ParameterGroup; one error covers all offending parameters and lists the
            // allowed values.
            if (!envParameters.All(p => parameterDescriptions.ContainsValue(p.Group)))
            {
                var descriptions = parameterDescriptions.Values.ToArray();
                addError(title,
                    string.Format(ValidatorMessages.Error_Parameter_Group_Invalid, descriptions.JoinStr()),
                    jsonFields[nameof(ParameterContract.Group)]);

                validEnv = false;
            }

            return validEnv;
        }
        #endregion

        #region Validate Risk
        /// <summary>
        ///     Validate  Master Data as per Bug #1450632
        /// </summary>
        /// <returns></returns>
        public bool ValidateRisk()
        {
            // Here the section title for errors comes from the RiskInfoContract field names, not
            // from _classNames.
            var jsonFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(RiskInfoContract));

            var riskRatingFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(Implementation.Risk.RiskRatingContract));

            var riskSettingsFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(RiskSettingContract));

            var riskInfo = _analysisObject.SimulationInfo.RiskInfo;

            var validRating = true;
            //nothing to validate
            if (riskInfo == null || riskInfo.RiskRatings == null || riskInfo.RiskSettings == null ||
                riskInfo.RiskSettings.LofIndex == null)
            {
                // Risk data is optional: with no RiskInfo, ratings, settings or LofIndex there is
                // nothing to check and the method passes.
                return true;
            }

            // Index Ids are unique here because Validate calls this only after
            // ValidateServiceIndices passed.
            var indexMap = _analysisObject.ServiceIndices.ToDictionary(si => si.Id, si => si);
            if (!indexMap.ContainsKey(riskInfo.RiskSettings.LofIndex.Id))
            {
                // A LofIndex pointing at an unknown index is replaced by the index whose Name
                // matches OSI (Service Index).
                var lofIndex = indexMap.FirstOrDefault(si => si.Value.Name.EqualTo("OSI (Service Index)")).Value;
                _analysisObject.SimulationInfo.RiskInfo.RiskSettings.LofIndex = lofIndex;
            }

            var riskSettings = riskInfo.RiskSettings;
            //GWARM2-1386
            if (riskSettings.CoFMin < 1 || riskSettings.CoFMin >= riskSettings.CoFMax || 25 < riskSettings.CoFMax)
            {
                // CoF bounds must satisfy 1 <= CoFMin < CoFMax <= 25; for example 1 and 25 pass,
                // while 5 and 5 fail and 0 and 10 fail.
                addError(jsonFields[nameof(IRiskInfo.RiskSettings)],
                    ValidatorMessages.Error_RiskInfo_InvalidCoFRange,
                    riskSettingsFields[nameof(IRiskSettings.CoFMin)] + ","
                    + riskSettingsFields[nameof(IRiskSettings.CoFMax)]);
                validRating = false;
            }

            // LofValues must hold exactly seven non-negative numbers already in non-decreasing
            // order, tested by comparing them with a sorted copy; for example 0, 1, 1, 2, 3, 4, 5
            // passes and 0, 2, 1, 3, 4, 5, 6 fails.
            var lofValuesOrdered = riskSettings?.LofValues?.OrderBy(x => x).ToArray();
            if (riskSettings.LofValues == null || riskSettings.LofValues.Length != 7
                || riskSettings.LofValues.Any(x => x < 0)
                || (lofValuesOrdered != null && lofValuesOrdered.Length == 7
                                             && !riskSettings.LofValues.SequenceEqual(lofValuesOrdered)))
            {
                addError(jsonFields[nameof(IRiskInfo.RiskSettings)],
                    ValidatorMessages.Error_RiskInfo_InvalidCoFRange,
                    riskSettingsFields[nameof(IRiskSettings.LofValues)]);
                validRating = false;
            }

            var riskRatings = riskInfo.RiskRatings;
            // Pre-set to an empty array because the || chain below can stop at a count test before
            // AllUniqueName assigns it; the message then lists no names.
            var duplicateNames = new string[0];
            // Between 4 and 10 ratings with distinct labels are required; this check and the
            // hierarchy check return at once, since the range loop needs a well-formed, uniquely
            // ordered list.
            if (riskRatings.Count() < 4 || riskRatings.Count() > 10
                                        || !TypeValidator.AllUniqueName(
                                            riskRatings.Select(r => r.RatingLabel).ToArray(),
                                            out duplicateNames))
            {
                addError(jsonFields[nameof(IRiskInfo.RiskRatings)],
                    string.Format(ValidatorMessages.Error_RiskInfo_InvalidRiskLabel,
                        duplicateNames?.JoinStr()),
                    riskRatingFields[nameof(IRiskRating.RatingLabel)]);
                return false;
            }

            if (!TypeValidator.AllUniqueHierarchy(riskRatings.Select(r => r.Hierarchy).ToArray(), out var duplicateHierachy))
            {
                addError(jsonFields[nameof(IRiskInfo.RiskRatings)],
                    string.Format(ValidatorMessages.Error_UNIQUE_HIERARCHY, duplicateHierachy?.JoinStr()),
                    riskRatingFields[nameof(IRiskRating.Hierarchy)]);
                return false;
            }

            // Ratings are checked in Hierarchy order: each needs Min >= 0 and Min <= Max, and its
            // Max may not exceed the next rating's Min, so [0,5] then [5,10] pass while [0,6] then
            // [5,10] fail on the first.
            var ranges = riskRatings.OrderBy(r => r.Hierarchy).ToArray();
            for (var i = 0; i < ranges.Length; i++)
            {
                var r = ranges[i];
                var strictlyIncrease = true;
                if (i + 1 < ranges.Length)
                {
                    var next = ranges[i + 1];
                    strictlyIncrease = r.Max <= next.Min;
                }
                // A negative Min is reported instead of the range error, so each rating gets at
                // most one error; the last rating has no successor and keeps strictlyIncrease
                // true.
                if (r.Min < 0)
                {
                    addError(jsonFields[nameof(IRiskInfo.RiskRatings)],
                        string.Format(ValidatorMessages.Error_RiskInfo_RiskRatingLessThan0, r.RatingLabel),
                        riskRatingFields[nameof(IRiskRating.Min)] + "," + riskRatingFields[nameof(IRiskRating.Max)]);
                    validRating = false;
                }
                else if (r.Min > r.Max || !strictlyIncrease)
                {
                    addError(jsonFields[nameof(IRiskInfo.RiskRatings)],
                        string.Format(ValidatorMessages.Error_RiskInfo_InvalidRiskRange, r.RatingLabel),
                        riskRatingFields[nameof(IRiskRating.Min)] + "," + riskRatingFields[nameof(IRiskRating.Max)]);
                    validRating = false;
                }
            }
            return validRating;
        }
        #endregion

        #region Validate Backlog Config
        /// <summary>
        ///     Validate Backlog Config Master Data as per Bug #1450635
        /// </summary>
        /// <returns></returns>
        public bool ValidateBacklogConfig()
        {
            var simuFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(SimulationInfoContract));

            var baFromAnalysis = _analysisObject.SimulationInfo.BacklogAllocations;
            var validBacklog = true;
            var backlogThreshold = _analysisObject.SimulationInfo.BacklogThreshold;

            // BacklogThreshold must lie in -1 to 6; an out-of-range value is recorded, but the
            // allocations are still rebuilt below.
            if (backlogThreshold < -1 || backlogThreshold > 6)
            {
                addError(_classNames[nameof(SimulationInfoContract)], ValidatorMessages.Error_InvalidBacklogThreshold,
                    simuFields[nameof(SimulationInfoContract.BacklogThreshold)]);
                validBacklog = false;
            }

            if (baFromAnalysis == null || !baFromAnalysis.Any())
            {
                // With no allocations there is nothing to rebuild, and the existing section is
                // left as it is.
                return validBacklog;
            }

            // Ids are unique here because this runs only after every other check, including
            // service indices, passed.
            var indexMap = _analysisObject.ServiceIndices.ToDictionary(si => si.Id, si => si);
            // Allocations are rebuilt from scratch; entries naming an unknown service index or
            // carrying no items are dropped without an error.
            var backlogAllocations = new List<IBacklogAllocation>();
            foreach (var ba in _analysisObject.SimulationInfo.BacklogAllocations)
            {
                if (indexMap.ContainsKey(ba.ServiceIndexId) && ba.BacklogItems != null && ba.BacklogItems.Any())
                {
                    var newBa = new BacklogAllocationContract
                    {
                        ServiceIndexId = ba.ServiceIndexId
                    };
                    // OrderBy is stable, so if several items share a state, FirstOrDefault below
                    // picks the one that came first in the input.
                    var items = ba.BacklogItems.OrderBy(i => i.State).ToList();
                    var backlogItems = new List<BacklogItemContract>();

                    // Every rebuilt allocation has exactly seven items, for states 0 to 6, each
                    // starting at 0.
                    for (var i = 0; i <= 6; i++)
                    {
                        var newBi = new BacklogItemContract
                        {
                            State = i,
                            Allocation = 0
                        };
                        // Only states above the threshold keep an allocation, capped at 1; missing
                        // or non-positive values stay 0. With threshold 2, states 0 to 2 get 0,
                        // 1.5 at state 3 becomes 1, 0.3 at state 4 stays 0.3, and a missing state
                        // 5 is 0. Threshold -1 admits every state.
                        if (i > backlogThreshold)
                        {
                            var itemFromAnalysis = items.FirstOrDefault(src => src.State == i);
                            if (itemFromAnalysis != null && itemFromAnalysis.Allocation > 1)
                            {
                                newBi.Allocation = 1;
                            }
                            else if (itemFromAnalysis != null && itemFromAnalysis.Allocation <= 1
                                                              && itemFromAnalysis.Allocation > 0)
                            {
                                newBi.Allocation = itemFromAnalysis.Allocation;
                            }
                        }

                        backlogItems.Add(newBi);
                    }

                    newBa.BacklogItems = backlogItems;
                    backlogAllocations.Add(newBa);
                }
            }

            // Replaces the section, so only the rebuilt, normalised allocations remain.
            _analysisObject.SimulationInfo.BacklogAllocations = backlogAllocations;
            return validBacklog;
        }

        #endregion

        #region Validate Budget Source
        public bool ValidateBudgetSources()
        {
            var title = _classNames[nameof(IAnalysisObject.BudgetSources)];
            var jsonFields =
                JsonFieldNameHelper.GetJsonPropertyNames(typeof(BudgetSourceContract));

            var validEnv = true;

            var budgetSources = this._analysisObject.BudgetSources?.ToList();
            // Treatment Ids are parsed as GUIDs to compare with each source's TreatmentId; new
            // Guid throws FormatException for an Id that is not a GUID string.
            var treatmentId = _analysisObject.Treatments.Select(t => new Guid(t.Id)).ToArray();

            if (budgetSources == null || !budgetSources.Any())
            {
                // With no budget sources, a single General source named General Funding replaces
                // the section, a warning is raised and the check passes.
                _analysisObject.BudgetSources = new List<IBudgetSource>
                {
                    new BudgetSourceContract
                    {
                        Id = Guid.NewGuid(),
                        BudgetType = BudgetType.General,
                        Name = "General Funding",
                        Treatments = new List<IBudgetTreatmentSource>(0),
                        Hierarchy = 1
                    }
                };
                _result.AddWarning(title, ValidatorMessages.Warning_NoDefaultBudgetSource, title);
                return true;
            }

            if (budgetSources.All(b => b.BudgetType != BudgetType.General))
            {
                // When sources exist but none is General, a General one is appended to the working
                // list with a warning and then checked for uniqueness with the rest.
                budgetSources.Add(new BudgetSourceContract
                {
                    Id = Guid.NewGuid(),
                    BudgetType = BudgetType.General,
                    Name = "General Funding",
                    Treatments = new List<IBudgetTreatmentSource>(0),
                    Hierarchy = 1
                });
                _result.AddWarning(title, ValidatorMessages.Warning_NoDefaultBudgetSource, title);
            }

            // Ids are compared as strings; duplicates end the check before any source is removed
            // or written back.
            if (!TypeValidator.IsUniqueIdsAndNames(budgetSources?.Select(bs => bs.Id.ToString()).ToArray(),
                budgetSources?.Select(bs => bs.Name).ToArray(),
                out var duplicateNames))
            {
                this.addError(title, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, duplicateNames?.JoinStr()),
                    jsonFields[nameof(BudgetSourceContract.Id)] + ", " + jsonFields[nameof(BudgetSourceContract.Name)]);
                return false;
            }

            // Sources to drop are gathered first and removed afterwards, because a List cannot be
            // changed while it is being enumerated.
            var budgetSourcesCopy = new List<IBudgetSource>(budgetSources.Count);
            foreach (var bs in budgetSources)
            {
                // General sources are always kept; a custom source is dropped when it has no
                // treatments or names any treatment Id missing from Treatments.
                if (bs.BudgetType != BudgetType.General)
                {
                    if (bs.Treatments == null || !bs.Treatments.Any())
                    {
                        budgetSourcesCopy.Add(bs);
                        _result.AddWarning(title, string.Format(ValidatorMessages.Warning_RemoveEmptyCustomFundingSource, bs.Name), title);
                        continue;
                    }


                    foreach (var selectedTreatment in bs.Treatments)
                    {
                        if (!treatmentId.Contains(selectedTreatment.TreatmentId))
                        {
                            // Each unknown treatment queues the source again with another warning;
                            // after the first removal, later Remove calls for it find nothing and
                            // return false.
                            budgetSourcesCopy.Add(bs);
                            _result.AddWarning(title, string.Format(ValidatorMessages.Warning_RemoveEmptyCustomFundingSource, bs.Name), title);
                        }
                    }
                }               
            }

            foreach (var bs in budgetSourcesCopy)
            {
                budgetSources.Remove(bs);
            }

            // Writes back the working list, including any General source added above.
            _analysisObject.BudgetSources = budgetSources;

            return validEnv;
        }
        #endregion

        /// <summary>
        /// Thin wrapper over TypeValidator.ValidLabels; callers write validLabels back to the item
        /// only when it returns true.
        /// </summary>
        private bool isValidLabels(string[] labels, out string[] validLabels)
        {
            return TypeValidator.ValidLabels(labels, out validLabels);
        }
    }
}
