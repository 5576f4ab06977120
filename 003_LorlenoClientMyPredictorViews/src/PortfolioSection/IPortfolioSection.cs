using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection
{
    /// <summary>
    /// The portfolio root view: a tabbed root section that MainViewPresenter keeps by its RootInfo.
    /// </summary>
    public interface IPortfolioSection : IRootSection, IRoot
    {
    }
}
