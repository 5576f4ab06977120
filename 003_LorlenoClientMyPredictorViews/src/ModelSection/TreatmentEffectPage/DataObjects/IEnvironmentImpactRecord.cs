/*
 * An environment impact row with settable name, group, unit and percentage.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public interface IEnvironmentImpactRecord
    {
        string Name { get; set; }
        string Group { get; set; }
        string Unit { get; set; }
        double Percentage { get; set; }
    }
}
