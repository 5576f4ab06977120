/*
 * Supplies the optimization form with its simulation, the available optimisation presets and the
 * desired services, which can be added in a batch or cleared.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    public interface IOptimizationFormDS
    {
        IEnumerable<IDesiredService> DesiredServices { get; }
        IEnumerable<IOptimisationPreset> OptimisationPresets { get; }
        ISimulation Simulation { get; }
        void AddDesiredServices(IEnumerable<IDesiredService> desiredservices);
        void Clear();
    }
}
