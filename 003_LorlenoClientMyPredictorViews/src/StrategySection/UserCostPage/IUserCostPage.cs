using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage
{
    /// <summary>
    /// The User Cost page.
    /// </summary>
    public interface IUserCostPage : IBaseSection
    {
    }
}
