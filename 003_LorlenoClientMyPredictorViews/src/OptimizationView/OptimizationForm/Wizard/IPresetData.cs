/*
 * Identifies an optimisation preset by id and name, along with the name of its simulation.
 */
using System;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    public interface IPresetData
    {
        Guid presetid { get; set; }
        string presetname { get; set; }
        string simulationname { get; set; }
    }
}
