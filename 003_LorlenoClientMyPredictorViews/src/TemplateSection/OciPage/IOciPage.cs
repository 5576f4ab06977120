using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage
{
    /// <summary>
    /// The Service Index page.
    /// </summary>
    public interface IOciPage : IBaseSection
    {
    }
}
