using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage
{
    /// <summary>
    /// The Environmental Activity page of the Edit Simulation dialog.
    /// </summary>
    public interface IEnvironmentalActivityPage : IBaseSection
    {
    }
}
