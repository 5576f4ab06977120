using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    /// <summary>
    /// The name and description of an MCDM criterion as the simple record editor edits them: empty
    /// for a new criterion, else those of the criterion given.
    /// </summary>
    public class CriteriaEditViewModel : SimpleRecordEditorModel
    {
        public const string TITLE = "Criteria";

        public CriteriaEditViewModel()
            : base(TITLE, string.Empty, string.Empty)
        {
        }

        public CriteriaEditViewModel(IMcdmCriteriaIdentity identity)
            : base(TITLE, identity.ShortDescription, identity.LongDescription)
        {
        }
    }
}
