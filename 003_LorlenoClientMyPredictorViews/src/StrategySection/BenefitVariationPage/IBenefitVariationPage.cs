using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    /// <summary>
    /// The Benefit Variation page.
    /// </summary>
    public interface IBenefitVariationPage : IBaseSection
    {
    }
}
