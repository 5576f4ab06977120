using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common.Degradation.Helper;
using Lorleno.Common.Degradation.Interface;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis
{
    /// <summary>
    /// The template's degradation patterns by name, filled and cleared by the caller around its
    /// work.
    /// </summary>
    public static class DegProfileStore
    {
        private static readonly Dictionary<string, IDegradationPattern> _patterns = new Dictionary<string, IDegradationPattern>();

        public static void Add(IDegradationPattern pattern)
        {
            lock (_patterns)
                _patterns[pattern.Name ?? string.Empty] = pattern;
        }

        public static void Clear()
        {
            lock (_patterns)
                _patterns.Clear();
        }

        /// <summary>
        /// The pattern of the profile the asset's data names for the service, else of the model's
        /// profile for it; null when the store has neither.
        /// </summary>
        public static IDegradationPattern GetDegradationPattern(ISimulation simulation, IServiceData serviceData, IAssetEntity entity)
        {
            var own = AnalysisObjectReader.ServicePattern(simulation, serviceData, entity);
            var serviceModel = simulation.Model.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == serviceData.Identity.Oid);
            var name = own != null ? own.Name : (serviceModel != null && serviceModel.DegradationProfile != null ? serviceModel.DegradationProfile.ShortDescription : null);
            IDegradationPattern pattern = null;
            lock (_patterns)
            {
                if (name != null)
                    _patterns.TryGetValue(name, out pattern);
            }
            return pattern;
        }

        /// <summary>
        /// The state band of a score, e.g. 2.7 is state 2.
        /// </summary>
        public static int GetScore(double score)
        {
            return (int) System.Math.Floor(score.RoundFormat(5));
        }
    }
}
