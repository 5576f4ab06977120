/*
 * Checks an analysis object's model settings and collects errors in one ValidatorResult, which
 * Validate returns. For each treatment, every effect's Max must not be below its Min. Within a
 * treatment, situation names and IDs must be non-empty and unique. Each service condition's
 * degradation strategy must convert to DegradationStrategyOption. If that value is -1, the option
 * in the simulation info must convert instead.
 */
using System.Linq;
using MITEZA.AWS.Common.Contract;
using MITEZA.Simulation.Object.Enum;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Implementation.Simulation;
using MITEZA.Simulation.Object.Implementation.Treatment;

namespace MITEZA.Simulation.Object.Validator
{
    public class ModelValidator : BaseValidator
    {
        private readonly AnalysisObjectContract _analysisObjectContract;
        /// <summary>
        /// This result is created once in the constructor, so repeated Validate calls add to the
        /// same result.
        /// </summary>
        private readonly ValidatorResult _result;

        public ModelValidator(AnalysisObjectContract analysisObjectContract, SummaryContract summary) : base(summary)
        {
            _analysisObjectContract = analysisObjectContract;
            _result = new ValidatorResult();
        }

        private void ValidateModel()
        {
            // These lookups map C# property names to the names that messages report as fields.
            var treatmentFields = typeof(TreatmentContract).GetJsonPropertyNames();
            var effectFields = typeof(EffectItemContract).GetJsonPropertyNames();
            var situationFields = typeof(SituationContract).GetJsonPropertyNames();

            var effectsField = treatmentFields[nameof(TreatmentContract.Effects)];
            var maxField = effectFields[nameof(EffectItemContract.Max)];
            var minField = effectFields[nameof(EffectItemContract.Min)];
            var nameField = situationFields[nameof(SituationContract.Name)];
            var idField = situationFields[nameof(SituationContract.Id)];

            // Treatments, their Effects and Situations, and ServiceConditions are read without
            // null checks, so each of them must be non-null.
            foreach (var treatment in _analysisObjectContract.Treatments)
            {
                foreach (var effect in treatment.Effects)
                {
                    // Equal values pass. Min 5 with Max 3 adds one error naming both fields, and
                    // each effect that breaks the rule adds its own error.
                    if (effect.Max < effect.Min)
                    {
                        _result.Add(effectsField, ValidatorMessages.Error_InvalidEffectMinMax, maxField + ", " + minField);
                    }
                }

                var conditionsField = treatmentFields[nameof(TreatmentContract.Situations)];
                // This adds one error per treatment, however many situations have empty names. The
                // same message is used for empty IDs below; only the reported field differs.
                if (treatment.Situations.Any(s => string.IsNullOrEmpty(s.Name)))
                {
                    _result.Add(conditionsField, string.Format(ValidatorMessages.Error_EmptySituationNameId, treatment.Name), nameField);
                }

                // Empty and null names are left out here because the check above already covers
                // them. Names X, X, X, Y give one error, for X.
                var addedNames = treatment.Situations.GroupBy(s => s.Name)
                    .Where(g => g.Count() > 1 && !string.IsNullOrEmpty(g.Key)).ToList();

                if (addedNames.Any())
                {
                    foreach (var name in addedNames.Select(d => d.Key))
                    {
                        _result.Add(conditionsField, string.Format(ValidatorMessages.Error_InvalidSituationNameId, name, treatment.Name), nameField);
                    }
                }

                // An empty ID gets one error per treatment, the same as an empty name.
                if (treatment.Situations.Any(s => string.IsNullOrEmpty(s.Id)))
                {
                    _result.Add(conditionsField, string.Format(ValidatorMessages.Error_EmptySituationNameId, treatment.Name), idField);
                }

                // This mirrors the name check: each repeated non-empty ID is reported once per
                // treatment.
                var addedIds = treatment.Situations.GroupBy(s => s.Id)
                    .Where(g => g.Count() > 1 && !string.IsNullOrEmpty(g.Key)).ToList();

                if (addedIds.Any())
                {
                    foreach (var id in addedIds.Select(d => d.Key))
                    {
                        _result.Add(conditionsField, string.Format(ValidatorMessages.Error_InvalidSituationNameId, id, treatment.Name), idField);
                    }
                }
            }

            var serviceConditionField = typeof(AnalysisObjectContract).GetJsonPropertyNames()[nameof(AnalysisObjectContract.ServiceConditions)];
            var serviceConditionFields = typeof(ServiceConditionContract).GetJsonPropertyNames();
            var degradationStrategyField = serviceConditionFields[nameof(ServiceConditionContract.DegradationStrategy)];
            var simInfoField = typeof(AnalysisObjectContract).GetJsonPropertyNames()[nameof(AnalysisObjectContract.SimulationInfo)];
            var degradationStrategyOption = typeof(SimulationInfoContract).GetJsonPropertyNames()[nameof(SimulationInfoContract.DegradationStrategyOption)];

            foreach (var serviceCondition in _analysisObjectContract.ServiceConditions)
            {
                // If the condition's own value does not convert, its field is reported. The -1
                // branch is reached only when -1 itself converts. In that branch the
                // simulation-wide option is checked, and a failure is reported against the
                // simulation info field.
                if (!serviceCondition.DegradationStrategy.TryGetEnum<DegradationStrategyOption>(out var deg))
                {
                    _result.Add(serviceConditionField, ValidatorMessages.Error_InvalidDegStrategy, degradationStrategyField);

                }
                else if (serviceCondition.DegradationStrategy == -1 && !_analysisObjectContract.SimulationInfo.DegradationStrategyOption.TryGetEnum<DegradationStrategyOption>(out deg))
                {
                    // This is reported once for each service condition holding -1, so several such
                    // conditions give repeated identical errors.
                    _result.Add(simInfoField, ValidatorMessages.Error_InvalidDegStrategy, degradationStrategyOption);
                }
            }
        }

        /// <summary>
        /// Every call runs all the checks again and adds to the result returned by earlier calls.
        /// </summary>
        public override ValidatorResult Validate()
        {
            ValidateModel();
            return _result;
        }
    }
}
