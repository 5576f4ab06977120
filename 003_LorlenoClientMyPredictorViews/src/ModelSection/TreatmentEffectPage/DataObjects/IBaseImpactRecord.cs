/*
 * Holds a single settable Percentage value for an impact record.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public interface IBaseImpactRecord
    {
        double Percentage { get; set; }
    }
}
