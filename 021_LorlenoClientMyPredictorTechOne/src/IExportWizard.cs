using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.TechOne
{
    /// <summary>
    /// The TechnologyOne export wizard as its presenter sees it.
    /// </summary>
    public interface IExportWizard : IWizardSection
    {
    }
}
