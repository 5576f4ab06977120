/*
 * Scaling entry whose value is a settable string, while Name is read-only.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale
{
    public interface IScalingRecord
    {
        string ScalingValue { get; set; }

        string Name { get; }
    }
}
