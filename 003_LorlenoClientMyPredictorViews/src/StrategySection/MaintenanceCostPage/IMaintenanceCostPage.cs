using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage
{
    /// <summary>
    /// The Maintenance Cost page.
    /// </summary>
    public interface IMaintenanceCostPage : IBaseSection
    {
    }
}
