/*
 * One selectable data source row for maintenance simulation: a display name, tooltip details and
 * the underlying data object.
 */
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance
{
    public interface ISourceRecord
    {
        SectionToolTipInfo ToolTipInfo { get; }
        string Name { get; }
        IData Root { get; }
    }
}
