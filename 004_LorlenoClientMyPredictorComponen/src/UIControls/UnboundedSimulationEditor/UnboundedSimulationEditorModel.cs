/*
 * Holds the editor state for two simulation entries, unbounded and zero budget, each with a
 * "required" flag plus a simulation name and a strategy name copied in from a
 * SimulationInformationModel. Validation runs through Enterprise Library self-validation: each
 * check method is bound to a ruleset named after the property it checks. A check reports "Can not
 * be empty" only when its entry's flag is set and the name is null or empty.
 */
namespace Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor
{
    #region Using Directives

    using System;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorleno.Common.Toolkit.Validation;

    #endregion

    /// <summary>
    /// Without this attribute, the validation block would not look for the SelfValidation methods
    /// below.
    /// </summary>
    [HasSelfValidation]
    public class UnboundedSimulationEditorModel : BaseBusinessObject, IUnboundedSimulationEditorModel
    {
        /// <summary>
        /// Both models are dereferenced whatever the flags say, so a null unbounded or zeroBudget
        /// throws NullReferenceException.
        /// </summary>
        public UnboundedSimulationEditorModel(Guid selectedGuid, bool isUnboundedRequired,
            SimulationInformationModel unbounded, bool isZeroBudgetRequired, SimulationInformationModel zeroBudget)
        {
            SelectedGuid = selectedGuid;

            IsUnboundedRequired = isUnboundedRequired;
            UnboundedSimulationName = unbounded.SimulationName;
            UnboundedStrategyName = unbounded.StrategyName;

            IsZeroBudgetRequired = isZeroBudgetRequired;
            ZeroBudgetSimulationName = zeroBudget.SimulationName;
            ZeroBudgetStrategyName = zeroBudget.StrategyName;
        }

        public Guid SelectedGuid { get; set; }
        public bool IsUnboundedRequired { get; set; }
        public string UnboundedSimulationName { get; set; }
        public string UnboundedStrategyName { get; set; }

        /// <summary>
        /// The ruleset equals the property name, so validating with ruleset
        /// "UnboundedSimulationName" runs only this method.
        /// </summary>
        [SelfValidation(Ruleset = Properties.UnboundedSimulationName)]
        private void CheckUnboundedSimulation(ValidationResults results)
        {
            // An unrequired entry may stay empty, and a whitespace-only name still passes because
            // IsNullOrEmpty does not trim.
            if (IsUnboundedRequired && string.IsNullOrEmpty(UnboundedSimulationName))
            {
                // The result is keyed by the property name, with an empty tag and no nested
                // results.
                var vr = new ValidationResult("Can not be empty", this, Properties.UnboundedSimulationName, string.Empty, null);
                results.AddResult(vr);
            }
        }

        [SelfValidation(Ruleset = Properties.UnboundedStrategyName)]
        private void CheckUnboundedStrategy(ValidationResults results)
        {
            if (IsUnboundedRequired && string.IsNullOrEmpty(UnboundedStrategyName))
            {
                var vr = new ValidationResult("Can not be empty", this, Properties.UnboundedStrategyName, string.Empty, null);
                results.AddResult(vr);
            }
        }

        public bool IsZeroBudgetRequired { get; set; }
        public string ZeroBudgetSimulationName { get; set; }
        public string ZeroBudgetStrategyName { get; set; }

        [SelfValidation(Ruleset = Properties.ZeroBudgetSimulationName)]
        private void CheckZeroBudgetSimulation(ValidationResults results)
        {
            // Same rule as the unbounded checks, gated by IsZeroBudgetRequired instead.
            if (IsZeroBudgetRequired && string.IsNullOrEmpty(ZeroBudgetSimulationName))
            {
                var vr = new ValidationResult("Can not be empty", this, Properties.ZeroBudgetSimulationName, string.Empty, null);
                results.AddResult(vr);
            }
        }

        [SelfValidation(Ruleset = Properties.ZeroBudgetStrategyName)]
        private void CheckZeroBudgetStrategy(ValidationResults results)
        {
            if (IsZeroBudgetRequired && string.IsNullOrEmpty(ZeroBudgetStrategyName))
            {
                var vr = new ValidationResult("Can not be empty", this, Properties.ZeroBudgetStrategyName, string.Empty, null);
                results.AddResult(vr);
            }
        }

        /// <summary>
        /// These constants serve both as ruleset names and as result keys, so they must match the
        /// property names exactly.
        /// </summary>
        private class Properties
        {
            public const string UnboundedSimulationName = "UnboundedSimulationName";
            public const string UnboundedStrategyName = "UnboundedStrategyName";
            public const string ZeroBudgetSimulationName = "ZeroBudgetSimulationName";
            public const string ZeroBudgetStrategyName = "ZeroBudgetStrategyName";
        }
    }
}
