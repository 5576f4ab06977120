using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard
{
    /// <summary>
    /// The treatment effect import wizard: data source, review, then mapping.
    /// </summary>
    public interface ITreatmentEffectImportWizard : IWizardSection
    {
    }
}
