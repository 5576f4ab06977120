using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage
{
    /// <summary>
    /// The Environmental Parameter page.
    /// </summary>
    public interface IParameterPage : IBaseSection
    {
    }
}
