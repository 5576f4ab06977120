using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage
{
    /// <summary>
    /// The Treatment Filter page.
    /// </summary>
    public interface ITreatmentFilterPage : IBaseSection
    {
    }
}
