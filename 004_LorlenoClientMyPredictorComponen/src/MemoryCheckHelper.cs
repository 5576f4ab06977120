/*
 * Estimates how much memory a simulation run will need from its analysis years, asset count and
 * service/type identity count, logs that estimate, and decides whether the run fits under a fixed
 * ceiling.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Extension;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Component
{
    public static class MemoryCheckHelper
    {
        private const double MaxMemoryUsage = 1300; // 1.3 GB

        public static bool MemoryCheck(ISimulation simulation, bool alwaysCheck = false)
        {
            // When alwaysCheck is true the 64-bit shortcut is disabled, so the estimate is always
            // compared with the ceiling; otherwise a 64-bit process passes whatever the estimate,
            // though the estimate is still logged first.
            var is64BitProcess = !alwaysCheck && System.Environment.Is64BitProcess;
            var assetCount = new LorlenoData(simulation.Data.LorlenoData).Count; // Assets
            var numServiceTreatmentCount = simulation.Template.ServiceIdentities.Count() + simulation.Template.TypeIdentities.Count(); // Service and Treatment
            var futureStateCount = simulation.Strategy.NumAnalysisYears*(55*assetCount + 25*numServiceTreatmentCount); // extrapolate assets and condition + service and treatment
            // Example: 10 years, 1000 assets and 20 identities give 10*(55000+500) = 555000
            // states, so 0.00003*555000+147.44 = 164.09, well under 1300; only about 38.4 million
            // states or more fail the check.
            var estimatedMemoryUsage = (0.00003 * futureStateCount) + 147.44;
            GlobalLogger.WriteInfo($"{simulation.ShortDescription} Estimated Memory Usage: {estimatedMemoryUsage}");
            if (is64BitProcess)
            {
                return true;
            }
            return estimatedMemoryUsage < MaxMemoryUsage;
        }
    }
}
