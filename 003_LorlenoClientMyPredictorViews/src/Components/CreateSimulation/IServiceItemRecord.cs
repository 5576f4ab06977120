/*
 * Get-only name and integer weight for one entry in a service.
 */
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
    public interface IServiceItemRecord
    {
      string Name { get; }
      int Weight { get; }
    }
}
