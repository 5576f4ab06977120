/*
 * Declares the Mcdm analysis page control: it shows a wizard view and an info editor through
 * helpers, and takes a tooltip string and a project list through write-only properties.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public interface IMcdmAnalysisPageControl : IBaseSection
    {
        void ShowWizardView(McdmWizardHelper helper);
        bool ShowMcdmInfoEditor(IOkCancelDialogHelper helper);
        string OptionTooltipString { set; }
        ViewModel.ProjectTypedList ProjestList { set; }
    }
}
