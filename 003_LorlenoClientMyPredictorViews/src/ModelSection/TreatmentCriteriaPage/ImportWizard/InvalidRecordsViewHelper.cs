/*
 * Shows an InvalidRecordsView in a 640x640 closable message box titled "Validation Errors", with
 * setup delegated to the base Init.
 */
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class InvalidRecordsViewHelper : BaseCloseMessageBoxHelper<InvalidRecordsView>
    {
        public const string DEFAULT_TITLE = "Validation Errors";

        public InvalidRecordsViewHelper(InvalidRecordsView view)
        {
            base.Init(DEFAULT_TITLE, new Size(640,640), view);
        }
    }
}
