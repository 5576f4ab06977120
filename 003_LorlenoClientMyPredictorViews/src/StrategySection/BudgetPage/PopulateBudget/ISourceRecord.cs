/*
 * One selectable data source row for budget population: a display name, tooltip details and the
 * underlying data object.
 */
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget
{
    public interface ISourceRecord
    {
        SectionToolTipInfo ToolTipInfo { get; }
        string Name { get; }
        IData Root { get; }
    }
}
