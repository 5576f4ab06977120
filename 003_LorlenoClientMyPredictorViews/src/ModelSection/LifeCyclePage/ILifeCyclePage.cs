using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    /// <summary>
    /// The Life Cycle page.
    /// </summary>
    public interface ILifeCyclePage : IBaseSection
    {
    }
}
