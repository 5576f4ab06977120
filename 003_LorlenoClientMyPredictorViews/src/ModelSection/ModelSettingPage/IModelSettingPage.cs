using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage
{
    /// <summary>
    /// The Model Setup page.
    /// </summary>
    public interface IModelSettingPage : IBaseSection
    {
    }
}
