using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    /// <summary>
    /// The strategy root view: a tabbed root section that MainViewPresenter keeps by its RootInfo.
    /// </summary>
    public interface IStrategySection : IRootSection, IRoot
    {
    }
}
