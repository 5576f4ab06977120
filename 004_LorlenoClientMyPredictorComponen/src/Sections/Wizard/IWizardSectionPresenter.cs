/*
 * Wizard presenter callbacks for Finish, Cancel, page changes with their direction, and page entry
 * and exit, each answering with a bool.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Wizard
{
    public interface IWizardSectionPresenter : IBaseSectionPresenter
    {
        bool FinishClick();
        bool CancelClick();
        bool SelectedPageChanging(ISection current, ISection selecting, bool isForward);
        bool SectionPageEntering(ISection sectionPage);
        bool SectionPageLeaving(ISection sectionPage);
    }
}
