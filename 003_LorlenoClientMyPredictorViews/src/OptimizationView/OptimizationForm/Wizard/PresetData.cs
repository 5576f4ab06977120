/*
 * Plain property holder implementing IPresetData: a preset's Guid, its name and its simulation's
 * name.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    public class PresetData : IPresetData
    {
        public Guid presetid { set; get; }

        public string presetname { set; get; }

        public string simulationname { set; get; }
    }
}
