/*
 * Exposes the scaling records and one ScaleValueRange string for the whole set.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale
{
    public interface IEditScaleDS
    {
        IEnumerable<IScalingRecord> Scalings { get; }
        string ScaleValueRange { get; }
    }
}
