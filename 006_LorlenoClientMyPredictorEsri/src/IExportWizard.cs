using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Esri
{
    /// <summary>
    /// The Esri configuration wizard as its presenter sees it.
    /// </summary>
    public interface IExportWizard : IWizardSection
    {
    }
}
