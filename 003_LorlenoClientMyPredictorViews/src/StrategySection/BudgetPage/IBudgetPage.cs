/*
 * Budget page section contract that adds a chart refresh call to the base section.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage
{
    public interface IBudgetPage : IBaseSection
    {
        void RefreshChart();
    }
}
