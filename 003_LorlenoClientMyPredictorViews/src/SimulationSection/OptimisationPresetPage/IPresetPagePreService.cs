/*
 * A named service's yearly average and threshold score targets on the optimisation preset page.
 */
namespace Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage
{
    public interface IPresetPagePreService
    {
        int Year { get; set; }
        double AvgScore { get; set; }
        double ThresholdScore { get; set; }
        string Name { get; set; }
    }
}
