/*
 * One year's current and maximum budget, with a list of service parameters that is filled by
 * AddServicePara and emptied by ClearServicePara.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    public interface IDesiredService
    {
        int Year { get; set; }
        double CurrentBudget { get; set; }
        double MaximumBudget { get; set; } 
        IEnumerable<IServicePara> Serviceparas { get; }
        void AddServicePara(IServicePara servicepara);
        void ClearServicePara();
    }
}
