/*
 * Editor model for two optional runs, unbounded and zero-budget, each with a required flag and
 * simulation and strategy names, plus a selected Guid.
 */
using System;

namespace Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor
{
    public interface IUnboundedSimulationEditorModel
    {
        Guid SelectedGuid { get; set; }

        bool IsUnboundedRequired { get; set; }

        string UnboundedSimulationName { get; set; }

        string UnboundedStrategyName { get; set; }

        bool IsZeroBudgetRequired { get; set; }

        string ZeroBudgetSimulationName { get; set; }

        string ZeroBudgetStrategyName { get; set; }
    }
}
