using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// The project export wizard as its presenter sees it.
    /// </summary>
    public interface IExportWizard : IWizardSection
    {
    }
}
