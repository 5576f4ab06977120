using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    /// <summary>
    /// The Treatment page.
    /// </summary>
    public interface ITreatmentPage : IBaseSection
    {
    }
}
