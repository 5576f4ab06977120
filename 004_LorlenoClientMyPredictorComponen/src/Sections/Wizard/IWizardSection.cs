/*
 * Wizard section that sets up welcome and finish pages from a caption, description and section,
 * and adds further pages; the finish page also takes Back and Cancel permissions.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Wizard
{
    public interface IWizardSection : IBaseSection
    {
        void SetupWelcomePage(string caption, string desc, ISection section);
        void SetupFinishPage(string caption, string desc, ISection section, bool isAllowBack, bool isAllowCancel);
        void AddPageToView(ISection section);
    }
}
