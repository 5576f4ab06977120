/*
 * Pairs a year with its budget for the preset page.
 */
namespace Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage
{
    public interface IPresetPagePreYear
    {
        int Year { get; set; }
        double Budget { get; set; }
    }
}
