using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    /// <summary>
    /// The treatment criteria import wizard: data source, review, then mapping.
    /// </summary>
    public interface ITreatmentCriteriaImportWizard : IWizardSection
    {
    }
}
