using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection
{
    /// <summary>
    /// The Edit Simulation dialog: a tabbed root section over one simulation.
    /// </summary>
    public interface IEditSimulation : IRootSection
    {
    }
}
