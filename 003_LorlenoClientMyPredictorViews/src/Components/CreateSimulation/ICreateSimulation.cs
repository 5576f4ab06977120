using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    /// <summary>
    /// The Create New Simulation dialog.
    /// </summary>
    public interface ICreateSimulation : IBaseSection
    {
    }
}
