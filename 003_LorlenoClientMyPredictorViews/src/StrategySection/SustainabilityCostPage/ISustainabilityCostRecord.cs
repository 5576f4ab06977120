/*
 * One sustainability cost row: group, description, name and unit are fixed, while unit price,
 * inflation and annual growth can be edited, with tooltip details alongside.
 */
using Lorleno.Client.MyPredictor.Component.ToolTip;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage
{
    public interface ISustainabilityCostRecord
    {
        string Group { get; }
        string Description { get; }
        string Name { get; }
        string Unit { get; }
        double UnitPrice { get; set; }
        double Inflation { get; set; }
        double AnnualGrowth { get; set; }
        IdentityToolTipInfo ToolTipInfo { get; }
    }
}
