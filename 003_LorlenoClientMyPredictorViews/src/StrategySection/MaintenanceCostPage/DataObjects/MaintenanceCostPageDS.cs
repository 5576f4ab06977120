/*
 * Builds the maintenance cost page data from a strategy. Each service setting yields one editable
 * record, one selection filter, one chart point per condition and one end-of-life chart point. The
 * editable records and the chart points wrap the same condition objects, so a score written
 * through a record changes what the chart reads. CalculateMaintenanceCostWithOCI spreads a set of
 * totals over the records by weight. CreateSummaryDS then sums the records' current costs per
 * column.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Toolkit.Validation;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Extension;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.DataObjects;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects
{
    public class MaintenanceCostPageDS : BaseBusinessObject, IMaintenanceCostPageDS
    {
        private IStrategy _strategy;
        /// <summary>
        /// Maps each editable record to the service setting it wraps. The key is shown and edited,
        /// and the value supplies the identity used to look up the weight during cost distribution.
        /// </summary>
        IDictionary<IScoreMatrixRecord, IServiceStrategy> _costRecords;
        IList<MaintenanceCostChartRecord> _chartRecords;
        IList<ISelectionFilter> _selectionFilters; 
        public MaintenanceCostPageDS(IStrategy strategy)
        {
            this._strategy = strategy;
            this._costRecords = new Dictionary<IScoreMatrixRecord, IServiceStrategy>();
            _selectionFilters = new List<ISelectionFilter>();
            _chartRecords = new List<MaintenanceCostChartRecord>();
            // Settings are taken in the Hierarchy order of their identities, so filters and chart
            // series are added in that order.
            foreach (var record in _strategy.ServiceSettings.OrderBy(i => i.Identity.Hierarchy))
            {
                // The record constructor needs conditions with Hierarchy 0 to 5 and throws here if
                // any is missing.
                this._costRecords.Add(new MaintenanceCostRecord(record), record);
                this._selectionFilters.Add(new SelectionFilter(record.Identity.ShortDescription));
                foreach (var condition in record.Conditions)
                {
                    // Arguments are labelled from the condition's Hierarchy, so Hierarchy 2 gives
                    // "State 2".
                    _chartRecords.Add(new MaintenanceCostChartRecord(record.Identity.ShortDescription, "State " + condition.Hierarchy, condition));
                }
                _chartRecords.Add(new MaintenanceCostChartRecord(record.Identity.ShortDescription, "End of Life", record.EofCondition));
            }            
        }
         [LorlenoObjectCollectionValidator]
        public IEnumerable<IScoreMatrixRecord> CostRecords
        {
            get { return _costRecords.Keys; }
        }

        public IEnumerable<ISelectionFilter> SelectionFilters
        {
            get { return _selectionFilters; }
        }

        public IEnumerable<MaintenanceCostChartRecord> ChartRecords
        {
            get { return _chartRecords; }
        }

        public void CalculateMaintenanceCostWithOCI(double[] totalCost)
        {
            CalculateCostWithOsi(totalCost, _strategy, _costRecords);
        }

        /// <summary>
        /// Each cost record whose identity has a weight in the template's OSI component gets
        /// totalCost[i] times its weight over the sum of all weights, passed through
        /// CurrencyFormat(3). totalCost needs at least seven entries, with index 6 for end of life.
        /// Records without a weight are left unchanged. For example, weights 1 and 3 with a total
        /// of 100 give 25 and 75.
        /// </summary>
        public static void CalculateCostWithOsi(double[] totalCost, IStrategy strategy,
            IDictionary<IScoreMatrixRecord, IServiceStrategy> costRecords)
        {
            const string OSI = "OSI";
            var totalWeight = 0;
            var ociComponent = strategy.ParentTemplate.OciComponents.FirstOrDefault(o => o.ShortDescription == OSI);
            // Returning here when the records are missing or empty also keeps a total weight of
            // zero out of the division below.
            if (ociComponent == null || !ociComponent.OciServiceRecords.Any())
            {
                return;
            }

            var dictOsiRecords = new Dictionary<IServiceIdentity, int>();
            foreach (var ociServiceRecord in ociComponent.OciServiceRecords)
            {
                // Add throws if two weighted records share an identity.
                dictOsiRecords.Add(ociServiceRecord.Identity, ociServiceRecord.Weight);
                totalWeight += ociServiceRecord.Weight;
            }

            foreach (var kvp in costRecords)
            {
                var costRecord = kvp.Key;
                var serviceStrategy = kvp.Value;
                if (!dictOsiRecords.ContainsKey(serviceStrategy.Identity)) continue;
                // Multiplying by 1.0 makes the division floating point. Integer division would
                // give 0 for every share below the full weight.
                var score = dictOsiRecords[serviceStrategy.Identity]*1.0/totalWeight;
                costRecord.Score0 = (totalCost[0] * score).CurrencyFormat(3);
                costRecord.Score1 = (totalCost[1] * score).CurrencyFormat(3);
                costRecord.Score2 = (totalCost[2] * score).CurrencyFormat(3);
                costRecord.Score3 = (totalCost[3] * score).CurrencyFormat(3);
                costRecord.Score4 = (totalCost[4] * score).CurrencyFormat(3);
                costRecord.Score5 = (totalCost[5] * score).CurrencyFormat(3);
                costRecord.EndOfLife = (totalCost[6] * score).CurrencyFormat(3);
            }
        }

        /// <summary>
        /// Reads the costs at call time from the wrapped conditions, so the totals include any
        /// distribution or edits made before the call.
        /// </summary>
        public IMaintenanceSummaryCostDS CreateSummaryDS()
        {
            double score0 = 0;
            double score1 = 0;
            double score2 = 0;
            double score3 = 0;
            double score4 = 0;
            double score5 = 0;
            double endOfLife = 0;

            foreach (var kvp in _costRecords)
            {
                var costRecord = kvp.Key;
                score0 += costRecord.Score0;
                score1 += costRecord.Score1;
                score2 += costRecord.Score2;
                score3 += costRecord.Score3;
                score4 += costRecord.Score4;
                score5 += costRecord.Score5;
                endOfLife += costRecord.EndOfLife;
            }

            return new MaintenanceSummaryCostDS()
            {
                Score0 = score0,
                Score1 = score1,
                Score2 = score2,
                Score3 = score3,
                Score4 = score4,
                Score5 = score5,
                EndOfLife = endOfLife
            };
        }

        public IStrategy Root
        {
            get { return _strategy; }
        }

    }
}
