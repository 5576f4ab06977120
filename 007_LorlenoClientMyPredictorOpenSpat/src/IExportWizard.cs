using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.OpenSpatial
{
    /// <summary>
    /// The OpenSpatial export wizard as its presenter sees it.
    /// </summary>
    public interface IExportWizard : IWizardSection
    {
    }
}
