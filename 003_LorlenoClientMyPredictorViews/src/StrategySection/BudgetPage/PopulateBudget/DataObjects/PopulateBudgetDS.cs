/*
 * Gathers the data for filling a strategy's budget from a template. The constructor wraps each
 * data entry of the template in a record. The strategy and those records are exposed read-only,
 * while the template itself is only held.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget.DataObjects
{
    public class PopulateBudgetDS : IPopulateBudgetDS
    {
        #region Fields

        private IStrategy _strategy;
        private ITemplate _template;
        private IList<ISourceRecord> _dataRecords;

        #endregion

        #region Constructors

        public PopulateBudgetDS(IStrategy strategy, ITemplate template)
        {
            _dataRecords = new List<ISourceRecord>();

            _strategy = strategy;
            _template = template;

            // The records are a snapshot taken at construction and do not follow later changes to
            // the template's entries.
            foreach (var data in _template.Datas)
            {
                _dataRecords.Add(new DataRecord(data));
            }
        }

        #endregion

        #region IPopulateBudgetDS Members

        public IStrategy Strategy
        {
            get { return _strategy; }
        }

        public IEnumerable<ISourceRecord> DataRecords
        {
            get { return _dataRecords; }
        }

        #endregion
    }
}
