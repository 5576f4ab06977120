using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    /// <summary>
    /// The mapping step of the treatment effect import wizard.
    /// </summary>
    public interface ITreatmentEffectMapping : IBaseSection
    {
    }
}
