/*
 * Holds one row describing a validation failure found during import: which treatment, situation
 * and service criteria it belongs to, the offending input, and a message. Three constructors fill
 * different subsets of these fields, and any field a constructor skips stays null.
 */
using Lorleno.Client.MyPredictor.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class InvalidRecord
    {
        /// <summary>
        /// Set only by the third constructor, and read only to build the ServiceCriteria text
        /// there.
        /// </summary>
        private bool _isPostEffect = false;

        public string TreatmentName { get; set; }
        public string SituationName { get; set; }
        public string ServiceCriteria { get; set; }
        public string InvalidInput { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// With exactly two string arguments, this overload is chosen over the optional-parameter
        /// one, so new InvalidRecord("a", "b") sets Message and InvalidInput, not TreatmentName and
        /// SituationName.
        /// </summary>
        public InvalidRecord(string message, string invalidInput)
        {
            Message = message;
            InvalidInput = invalidInput;
        }

        public InvalidRecord(string treatmentName = "", string situationName = "", string serviceCriteriaName = "",
            string message = "", string invalidInput = "")
        {
            TreatmentName = treatmentName;
            SituationName = situationName;
            ServiceCriteria = serviceCriteriaName;
            Message = message;
            InvalidInput = invalidInput;
        }

        /// <summary>
        /// Leaves SituationName null and puts recordName into ServiceCriteria.
        /// </summary>
        public InvalidRecord(string treatmentName, string recordName, bool isPostEffect, string message = "",
            string invalidInput = "")
        {
            TreatmentName = treatmentName;
            _isPostEffect = isPostEffect;
            // For example, recordName "Flow" with isPostEffect true gives "Post Effect - Flow";
            // with false it gives "Flow".
            ServiceCriteria = _isPostEffect ? "Post Effect - " + recordName : recordName;
            Message = message;
            InvalidInput = invalidInput;
        }
    }
}
