/*
 * One budget distribution row: a fixed name, an editable whole-number percentage and tooltip
 * details.
 */
using Lorleno.Client.MyPredictor.Component.ToolTip;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetDistributionPage
{
    public interface IBudgetDistributionRecord
    {
        string Name { get; }
        int Percentage { get; set; }
		IdentityToolTipInfo ToolTipInfo { get; }
    }
}
