using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    /// <summary>
    /// "Mapping" page of the treatment criteria import: source columns to treatment, situation,
    /// service criteria and treatment filters.
    /// </summary>
    public interface ITreatmentCriteriaMapping : IBaseSection
    {
    }
}
