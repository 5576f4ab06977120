/*
 * Adapts a template's risk settings into a bindable model of the minimum and maximum CoF scores,
 * with Enterprise Library self-validation checking each field under its own rule set. The
 * properties read and write straight through to the template's RiskSettings, returning 0 and
 * ignoring writes when the template or its settings are null. Both checks share validate(), which
 * compares the two values, so each field's result depends on the other.
 */
#region Using Directives


using DevExpress.XtraEditors.Repository;

using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using Cysalix.Controls.Validation.ErrorManager;
using Cysalix.Controls.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

#endregion

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix
{
    /// <summary>
    /// A class represents the CoF min and max settings
    /// </summary>
    [HasSelfValidation]//must be added
    public class CoFSetupModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        private const string lessThan0_msg = "Must be greater than 0";
        private const string min_less_than_max_msg = "Max must be greater than Min";
        private const string exceed_25_steps_msg = "Maximum of 25 CoF rows allowed";
        

        /// <summary>
        /// The rule set names double as the property names reported as the key of each
        /// ValidationResult.
        /// </summary>
        private const string CoFMinField = "CoFMin";
        private const string CoFMaxField = "CoFMax";

        public CoFSetupModel(ITemplate template)
        {
            _template = template;
        }

        public int CoFMin
        {
            get
            {
                return (_template == null || _template.RiskSettings == null)?
                    0:
                    _template.RiskSettings.CoFMin;
            }
            set { if (_template != null && _template.RiskSettings != null) _template.RiskSettings.CoFMin = value; }
        }

        public int CoFMax
        {
            get
            {
                return (_template == null || _template.RiskSettings == null)?
                     0:
                     _template.RiskSettings.CoFMax;
            }
            set { if (_template != null && _template.RiskSettings != null) _template.RiskSettings.CoFMax = value; }
        }

        #region Validation

        /// <summary>
        /// A pair of 0 and 0, which is also what a null template yields, produces no errors;
        /// otherwise a non-positive Min is reported on its own, e.g. Min 0 with Max 5 flags only
        /// CoFMin, since CheckCoFMax passes 5 on to validate(), which accepts it.
        /// </summary>
        [SelfValidation(Ruleset = CoFMinField)]
        protected void CheckCoFMin(ValidationResults results)
        {
            //Skip validate when both starting & ending step values == 0 
            if (CoFMin == 0 && CoFMax == 0) return;

            string strMessage = CoFMin <= 0 ? lessThan0_msg : validate();

            if (!string.IsNullOrEmpty(strMessage))
            {
                results.AddResult(new ValidationResult(strMessage, this, CoFMinField, null, null));
            }
        }

        /// <summary>
        /// Mirrors CheckCoFMin for Max, so a shared range error such as Min 4 with Max 4 is
        /// reported against both fields.
        /// </summary>
        [SelfValidation(Ruleset = CoFMaxField)]
        protected void CheckCoFMax(ValidationResults results)
        {
            //Skip validate when both starting & ending step values == 0 
            if (CoFMin == 0 && CoFMax == 0) return;

            string strMessage = CoFMax <= 0 ? lessThan0_msg : validate();

            if (!string.IsNullOrEmpty(strMessage))
            {
                results.AddResult(new ValidationResult(strMessage, this, CoFMaxField, null, null));
            }
        }

        /// <summary>
        /// Returns an empty string when the range is acceptable: Min must be below Max and the span
        /// at most 24, so Min 1 with Max 25 gives 25 rows and passes, while Max 26 fails.
        /// </summary>
        private string validate()
        {
            string strMessage = string.Empty;
            if (CoFMin >= CoFMax)
            {
                strMessage = min_less_than_max_msg;
            }
            else if ((CoFMax - CoFMin) > 24)
            {
                strMessage = exceed_25_steps_msg;
            }
            return strMessage;
        }
        #endregion
    }
}
