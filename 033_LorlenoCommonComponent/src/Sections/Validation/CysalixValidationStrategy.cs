using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cysalix.Controls.Validation.ErrorManager;

namespace Lorleno.Common.Component.Sections.Validation
{
    public class CysalixValidationStrategy
    {
        private readonly ISection _section;
        private readonly ErrorManager _errorMgr;
        private readonly Control _targetContrl;

        public CysalixValidationStrategy(ISection section, Control targetContrl, ErrorManager errMgr)
        {
            _section = section;
            _errorMgr = errMgr;
            _targetContrl = targetContrl;
        }

        /// <summary>
        /// The result comes from the section. With an error manager, an invalid result shows the
        /// errors window over the target's form, with the result's messages, and a valid one
        /// closes it.
        /// </summary>
        public bool FinalizeValidation()
        {
            var result = _section.Validation();
            bool isValid = result.IsValid;

            if (_errorMgr == null) return isValid;

            if (!isValid)
                _errorMgr.ShowErrorsWindow(_targetContrl.FindForm(), messagesOf(result));
            else
                _errorMgr.CloseErrorsWindow();

            return isValid;
        }

        private static IEnumerable<string> messagesOf(ValidateResult result)
        {
            return new[] { result.Message }.Where(m => !string.IsNullOrEmpty(m)).Concat(result.NestedValidateResults.SelectMany(messagesOf));
        }
    }
}
