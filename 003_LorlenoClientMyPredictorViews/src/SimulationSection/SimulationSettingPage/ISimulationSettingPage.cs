using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage
{
    /// <summary>
    /// The Simulation Setup page of the Edit Simulation dialog.
    /// </summary>
    public interface ISimulationSettingPage : IBaseSection
    {
    }
}
