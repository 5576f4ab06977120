using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    /// <summary>
    /// The Portfolio Setup page.
    /// </summary>
    public interface IPortfolioScreenPage : IBaseSection
    {
    }
}
