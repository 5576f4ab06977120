/*
 * Holds the editable simulation and strategy short descriptions and the preset name for the
 * duplicate-save editor.
 */
namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor
{
    public interface IOptDuplicateSaveEditorModel
    {
        string SimulationShortDescription { get; set; }
        string StrategyShortDescription { get; set; }
        string PresetName { get; set; }
    }
}
