/*
 * Holds one editable LoF value for one state and checks it against the values stored for
 * neighbouring states. The starting value is read from the template's risk settings at
 * construction. Validation, run under the "LoF" ruleset, reads neighbour values from the stored
 * LofValues array and not from other records. Edits to other records therefore only count once
 * they have been written back to the risk settings.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup
{
    [HasSelfValidation]
    public class LoFSetupRecord : BaseBusinessObject
    {
        /// <summary>
        /// {0} is "less" or "larger" and {1} is the neighbouring state number.
        /// </summary>
        private const string ERR_TOOLTIP = "must be {0} than or equal to state {1}";
        private readonly ITemplate _parent;

        private IRiskSettings _riskSettings
        {
            get { return _parent.RiskSettings; }
        }

        public int? LoF { get; set; }

        public LoFSetupRecord(ITemplate template, int state)
        {
            State = state;
            _parent = template;
            LoF = convertLoF();
            // State -1 is shown as "N/A" and state 6 as "EoL". Every other state is shown as
            // "State n".
            if (state == -1)
            {
                DisplayState = "N/A";
                return;
            }
            if (state == 6)
            {
                DisplayState = "EoL";
                return;
            }
            DisplayState = "State " + State;
        }

        public string DisplayState { get; private set; }

        public int State { get; private set; }

        [SelfValidation(Ruleset = "LoF")]
        protected void CheckLoFValue(ValidationResults results)
        {
            var validationMessage = validateLoF();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                results.AddResult(new ValidationResult(validationMessage, this, "LoF", null, null));
            }
        }

        /// <summary>
        /// Negative values are rejected first. Next, both neighbours must be filled in. Last, the
        /// value must lie between them. At the ends, the neighbour index is clamped to the state
        /// itself, so state 0 compares against its own stored value as the previous one. Example:
        /// State 3, LoF 5, stored "4" at index 2 and "3" at index 4: since 5 &gt; 3, the result is
        /// "must be less than or equal to state 4".
        /// </summary>
        private string validateLoF()
        {
            if (_riskSettings == null || LoF == null)
            {
                return null;
            }
            if (LoF < 0)
            {
                return "must be a positive number";
            }
            var lofValues = _parent.RiskSettings.LofValues;
            var prevState = State == 0 ? State : State - 1;
            var nextState = (State >= 6) ? State : State + 1;

            if (string.IsNullOrEmpty(lofValues[prevState]))
            {
                return "please fill in previous state LoF";
            }
            if (string.IsNullOrEmpty(lofValues[nextState]))
            {
                return "please fill in next state LoF";
            }

            int prevLoF, nextLof;
            // A stored value that is not a number parses as 0.
            int.TryParse(lofValues[prevState], out prevLoF);
            int.TryParse(lofValues[nextState], out nextLof);
            if (LoF > nextLof)
            {
                return string.Format(ERR_TOOLTIP, "less", nextState);
            }
            if (LoF < prevLoF)
            {
                return string.Format(ERR_TOOLTIP, "larger", prevState);
            }
            return null;
        }

        /// <summary>
        /// Returns null when there are no risk settings or the stored entry is empty. A non-numeric
        /// entry gives 0.
        /// </summary>
        private int? convertLoF()
        {
            if (_riskSettings == null || string.IsNullOrEmpty(_parent.RiskSettings.LofValues[State]))
            {
                return null;
            }
            var lof = 0;
            int.TryParse(_parent.RiskSettings.LofValues[State], out lof);
            return lof;
        }
    }
}
