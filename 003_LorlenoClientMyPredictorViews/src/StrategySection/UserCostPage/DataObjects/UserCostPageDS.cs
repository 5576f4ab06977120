/*
 * Prepares the data for a user cost page from a strategy. The constructor walks the strategy's
 * service settings in hierarchy order. For each service it creates one cost record, stored as a
 * key mapped to its service setting. It also adds one selection filter and one chart point per
 * condition, plus one for end of life. The record-to-service map is handed to the maintenance cost
 * page's shared OSI calculation. CreateSummaryDS then totals each score column across all cost
 * records into a single summary object.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.DataObjects
{
    public class UserCostPageDS : BaseBusinessObject, IUserCostPageDS
    {
        #region Member Variables

        private IStrategy _strategy;
        /// <summary>
        /// Keys are the UserCostRecord rows shown on the page, and values are the service settings
        /// they came from, so the calculation can reach both.
        /// </summary>
        private IDictionary<IScoreMatrixRecord, IServiceStrategy> _costRecords;
        private IList<UserCostChartRecord> _chartRecords;
        private IList<ISelectionFilter> _selectionFilters;

        #endregion Member Variables

        #region Constructor

        public UserCostPageDS(IStrategy strategy) {
            _strategy = strategy;
            _costRecords = new Dictionary<IScoreMatrixRecord, IServiceStrategy>();
            _selectionFilters = new List<ISelectionFilter>();
            _chartRecords = new List<UserCostChartRecord>();
            // For a service with 3 conditions, this loop adds 1 cost record, 1 filter and 4 chart
            // records: 3 states plus end of life.
            foreach (var service in _strategy.ServiceSettings.OrderBy(i => i.Identity.Hierarchy)) {
                _costRecords.Add(new UserCostRecord(service), service);
                _selectionFilters.Add(new SelectionFilter(service.Identity.ShortDescription));

                foreach (var condition in service.Conditions) {
                    // Each condition's label is built from its hierarchy, so hierarchy 2 gives
                    // "State 2".
                    _chartRecords.Add(new UserCostChartRecord(service.Identity.ShortDescription,
                        "State " + condition.Hierarchy, condition));
                }

                // The end-of-life point is added after the states, so it is always the last chart
                // record for its service.
                _chartRecords.Add(new UserCostChartRecord(service.Identity.ShortDescription, "End of Life", service.EofCondition));
            }
        }

        #endregion Constructor

        #region Public Properties

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IScoreMatrixRecord> CostRecords {
            get { return _costRecords.Keys; }
        }

        public IEnumerable<ISelectionFilter> SelectionFilters {
            get { return _selectionFilters; }
        }

        public IEnumerable<UserCostChartRecord> ChartRecords {
            get { return _chartRecords; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The calculation itself is done by MaintenanceCostPageDS, which receives the strategy and
        /// this page's record-to-service map along with the caller's totalCost array.
        /// </summary>
        public void CalculateUserCostWithOCI(double[] totalCost) {
            MaintenanceCostPageDS.CalculateCostWithOsi(totalCost, _strategy, _costRecords);
        }

        public IUserSummaryCostDS CreateSummaryDS() {
            // Each running total sums one column over all cost records. For example, Score1 values
            // of 2.5 and 1.5 give 4.0, and with no services every total stays 0.
            double score0 = 0;
            double score1 = 0;
            double score2 = 0;
            double score3 = 0;
            double score4 = 0;
            double score5 = 0;
            double scoreEof = 0;
            foreach (var record in _costRecords) {
                var costRecord = record.Key;
                score0 = score0 + costRecord.Score0;
                score1 = score1 + costRecord.Score1;
                score2 = score2 + costRecord.Score2;
                score3 = score3 + costRecord.Score3;
                score4 = score4 + costRecord.Score4;
                score5 = score5 + costRecord.Score5;
                scoreEof = scoreEof + costRecord.EndOfLife;
            }

            var summaryDS = new UserSummaryCostDS();
            summaryDS.Score0 = score0;
            summaryDS.Score1 = score1;
            summaryDS.Score2 = score2;
            summaryDS.Score3 = score3;
            summaryDS.Score4 = score4;
            summaryDS.Score5 = score5;
            summaryDS.EndOfLife = scoreEof;
            return summaryDS;
        }

        #endregion Public Methods

        #region Root Methods

        /// <summary>
        /// Returns the strategy given to the constructor.
        /// </summary>
        public IStrategy Root {
            get { return _strategy; }
        }

        #endregion Root Methods
    }
}
