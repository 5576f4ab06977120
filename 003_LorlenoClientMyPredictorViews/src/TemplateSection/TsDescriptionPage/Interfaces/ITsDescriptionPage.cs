using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage.Interfaces
{
    /// <summary>
    /// The Template Setup page.
    /// </summary>
    public interface ITsDescriptionPage : IBaseSection
    {
    }
}
