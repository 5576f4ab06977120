using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Common.Component.Sections
{
    /// <summary>
    /// Result of validating a section: a message (with the section it came from) when the section
    /// itself is invalid, and the results of its invalid child sections.
    /// </summary>
    public class ValidateResult
    {
        public ValidateResult()
        {
            NestedValidateResults = new List<ValidateResult>();
        }

        public string Message { get; set; }

        public string Source { get; set; }

        public List<ValidateResult> NestedValidateResults { get; private set; }

        /// <summary>
        /// Valid when there is no message and every nested result is valid.
        /// </summary>
        public bool IsValid
        {
            get { return string.IsNullOrEmpty(Message) && NestedValidateResults.All(r => r.IsValid); }
        }
    }
}
