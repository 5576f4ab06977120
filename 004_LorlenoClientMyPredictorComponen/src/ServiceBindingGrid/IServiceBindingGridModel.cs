/*
 * Grid model exposing its records and rebuilding them for a given scaling method, plus a delegate
 * that receives a selected record.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Component.ServiceBindingGrid
{
    public delegate void CurrentSelectionChanged(IServiceBindingGridRecord record);

    public interface IServiceBindingGridModel
    {
        IEnumerable<IServiceBindingGridRecord> Records { get; }
        void UpdateRecords(Lorleno.Common.ScalingMethod scalingMethod);
    }
}
