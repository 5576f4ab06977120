/*
 * Holds the three names entered when a budget optimisation is saved into a simulation copy: the
 * simulation and strategy short descriptions and a preset name. Each setter trims non-empty input.
 * Each property has a minimum-length-one rule filed under its own ruleset, so the three can be
 * validated separately. The constructor seeds only the two descriptions and leaves PresetName null
 * until it is set.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor
{
    public class OptDuplicateSaveEditorModel : BaseBusinessObject, IOptDuplicateSaveEditorModel
    {
        #region Fields
        private string _simulationShortDescription;
        private string _strategyShortDescription;
        private string _presetName;
        #endregion

        #region Properties

        /// <summary>
        /// With the lower bound 1 inclusive and the upper bound ignored, any string of at least one
        /// character passes. Input of only spaces trims to empty in the setter and then fails.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty",
           Ruleset = Properties.SimulationShortDescription)]
        public string SimulationShortDescription
        {
            get
            {
                return  _simulationShortDescription;
            }
            set
            {
                // Null and empty are stored unchanged, which keeps Trim from being called on null.
                // For example, "  Copy 1 " is stored as "Copy 1".
                _simulationShortDescription = string.IsNullOrEmpty(value)?value: value.Trim();
            }
        }
        
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty",
           Ruleset = Properties.StrategyShortDescription)]
        public string StrategyShortDescription
        {
            get
            {
                return _strategyShortDescription;
            }
            set
            {
                _strategyShortDescription = string.IsNullOrEmpty(value)?value: value.Trim();
            }
        }
        
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty",
           Ruleset = Properties.PresetName)]
        public string PresetName
        {
            get
            {
                return _presetName;
            }
            set
            {
                _presetName = string.IsNullOrEmpty(value) ? value : value.Trim();
            }
        }
        #endregion

        #region Struct

        /// <summary>
        /// The validator attributes use these strings as ruleset names, so each value has to match
        /// the property it names.
        /// </summary>
        public struct Properties
        {
            // Property Names
            public const string StrategyShortDescription = "StrategyShortDescription";
            public const string SimulationShortDescription = "SimulationShortDescription";
            public const string PresetName = "PresetName";
        }

        #endregion
        
        #region Constructor

        public OptDuplicateSaveEditorModel(string strategyName, string simulationName)
        {
            // Written to the fields and not through the properties, so these names are kept
            // untrimmed.
            _strategyShortDescription=strategyName;
            _simulationShortDescription = simulationName;
        }

        #endregion
    }
}
