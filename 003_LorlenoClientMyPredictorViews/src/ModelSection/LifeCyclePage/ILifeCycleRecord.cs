/*
 * A life cycle page row: a read-only name plus an editable profile name, degradation strategy and
 * UL.
 */
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    public interface ILifeCycleRecord
    {
        string Name { get; }
        string ProfileName { get; set; }
        DegradationStrategyOption DegradationStrategy { get; set; }
        int UL { get; set; }
    }
}
