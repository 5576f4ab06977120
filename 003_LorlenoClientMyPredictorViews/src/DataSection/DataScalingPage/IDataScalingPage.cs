/*
 * Adds to IBaseSection the string ids of the scaling page's service grid, treatment filter grid
 * and two variation editors.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage
{
    public interface IDataScalingPage : IBaseSection
    {
        string ServiceGridId { get; }

        string TreatmentFilterGridId { get; }

        string UnitCostVariationEditId { get; }

        string LifeCycleVariationEditId { get; }
    }
}
