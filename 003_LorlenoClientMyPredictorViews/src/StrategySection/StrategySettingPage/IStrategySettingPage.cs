using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage
{
    /// <summary>
    /// The Strategy Setup page.
    /// </summary>
    public interface IStrategySettingPage : IBaseSection
    {
    }
}
