using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage
{
    /// <summary>
    /// The Environmental Cost page.
    /// </summary>
    public interface ISustainabilityCostPage : IBaseSection
    {
    }
}
