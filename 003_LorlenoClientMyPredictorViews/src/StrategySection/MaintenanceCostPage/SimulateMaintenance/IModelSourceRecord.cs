/*
 * One selectable model row for maintenance simulation: a display name, tooltip details and the
 * underlying model object.
 */
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance
{
    public interface IModelSourceRecord
    {
        SectionToolTipInfo ToolTipInfo { get; }
        string Name { get; }
        IModel Root { get; }
    }
}
