using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    /// <summary>
    /// The yearly cost of one service of the network as the data and model rate it today: for each
    /// condition state, the network measure of the assets in that state times the strategy's cost
    /// of the state (the engine's maintenance or user costs by score, as the dialog asks), as the
    /// analysis engine costs its first year. Simulate Maintenance and Simulate User show one row per service.
    /// </summary>
    public class SimulatedCostRecord
    {
        public string Service { get; private set; }
        public double Score0 { get; private set; }
        public double Score1 { get; private set; }
        public double Score2 { get; private set; }
        public double Score3 { get; private set; }
        public double Score4 { get; private set; }
        public double Score5 { get; private set; }
        public double EndOfLife { get; private set; }
        public double Total { get { return Score0 + Score1 + Score2 + Score3 + Score4 + Score5 + EndOfLife; } }

        /// <summary>
        /// One record per service the data rates and the model profiles; none without data or model.
        /// </summary>
        public static IList<SimulatedCostRecord> Simulate(IStrategy strategy, IModel model, IData data, Func<ServiceInput, Dictionary<int, double>> costsOf)
        {
            var records = new List<SimulatedCostRecord>();
            if (strategy == null || model == null || data == null)
                return records;
            var assets = new LorlenoData(data.LorlenoData);
            foreach (var serviceData in data.ServiceSettings)
            {
                var serviceModel = model.ServiceSettings.FirstOrDefault(s => s.Identity.Oid == serviceData.Identity.Oid);
                if (serviceModel == null || serviceModel.DegradationProfile == null)
                    continue;
                var pattern = serviceModel.DegradationProfile.ToDegradationPattern();
                var costs = AnalysisObjectReader.ReadService(serviceData.Identity, strategy);
                var byState = new double[7];
                foreach (var asset in assets)
                {
                    var score = AnalysisObjectReader.ReadScore(pattern, data.ServiceScalingMethod, Cell(asset, serviceData.Mapping.LorlenoColumnName));
                    var state = new ServiceState(pattern, serviceModel.UL, score, null).Value;
                    if (state < 0 || state >= byState.Length)
                        continue;
                    byState[state] += asset.NetworkMeasure;
                }
                Func<int, double> cost = state =>
                {
                    double unitCost;
                    return costsOf(costs).TryGetValue(state, out unitCost) ? byState[state] * unitCost : 0;
                };
                records.Add(new SimulatedCostRecord
                {
                    Service = costs.Name,
                    Score0 = cost(0),
                    Score1 = cost(1),
                    Score2 = cost(2),
                    Score3 = cost(3),
                    Score4 = cost(4),
                    Score5 = cost(5),
                    EndOfLife = cost(6)
                });
            }
            return records;
        }

        private static string Cell(IAssetEntity asset, string column)
        {
            try
            {
                return asset[column];
            }
            catch (CNoMatchException)
            {
                return null;
            }
        }
    }
}
