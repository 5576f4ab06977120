using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage
{
    /// <summary>
    /// The Preset page of the Edit Simulation dialog.
    /// </summary>
    public interface IPresetPage : IBaseSection
    {
    }
}
