using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    /// <summary>
    /// The Service Criteria page.
    /// </summary>
    public interface IServicePage : IBaseSection
    {
    }
}
