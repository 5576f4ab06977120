using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    /// <summary>
    /// The Operational Cost page.
    /// </summary>
    public interface IOperationalCostPage : IBaseSection
    {
    }
}
