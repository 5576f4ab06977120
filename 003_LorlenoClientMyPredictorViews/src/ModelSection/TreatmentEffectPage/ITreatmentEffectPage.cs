using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    /// <summary>
    /// The "Treatment Effect" page of the Model section.
    /// </summary>
    public interface ITreatmentEffectPage : IBaseSection
    {
    }
}
