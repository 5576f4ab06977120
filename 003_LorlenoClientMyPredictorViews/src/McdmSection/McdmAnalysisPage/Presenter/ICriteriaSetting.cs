/*
 * Extends ISection with a call that opens the criteria record editor through an OK/Cancel dialog
 * helper and returns a bool.
 */
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public interface ICriteriaSetting : ISection
    {
        bool ShowCriteriaRecordEditor(IOkCancelDialogHelper helper);
    }
}
