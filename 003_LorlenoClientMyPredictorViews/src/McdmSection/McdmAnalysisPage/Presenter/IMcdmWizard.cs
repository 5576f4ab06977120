using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    /// <summary>
    /// The MCDM import wizard: choose a simulation, set up the criteria, weight them.
    /// </summary>
    public interface IMcdmWizard : IWizardSection
    {
    }
}
