/*
 * Builds the operational cost page's data: it wraps the given strategy in one
 * OperationalCostRecord and creates six chart records, each reading one cost from that shared
 * record. The chart records keep the record itself, not copied numbers, so chart values follow
 * later edits made through CostRecord.
 */
using System.Collections.Generic;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.DataObjects
{
    /// <summary>
    /// Represents a class holding the strategy data in a instance of OperationalCostRecord.
    /// </summary>
    public class OperationalCostPageDS : BaseBusinessObject, IOperationalCostPageDS
    {
        private IStrategy _strategy;

        private IOperationalCostRecord _costRecord;

        /// <summary>
        /// Gets the OperationalCostRecord instance.
        /// </summary>
        [LorlenoObjectValidator]
        public IOperationalCostRecord CostRecord
        {
            get { return _costRecord; }
        }

        /// <summary>
        /// Gets the chart data source.
        /// </summary>
        public IEnumerable<IChartRecord> ChartRecords
        {
            get { return _chartRecords; }
        }

        private IList<IChartRecord> _chartRecords;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="strategy">The strategy data.</param>
        public OperationalCostPageDS(IStrategy strategy)
        {
            _strategy = strategy;

            _chartRecords = new List<IChartRecord>();

            // The record must exist before the chart records are built, because each chart record
            // keeps the reference passed to its constructor.
            _costRecord = new OperationalCostRecord(_strategy);

            // The order of these adds is the order ChartRecords yields the categories, from Labor
            // first to Other last.
            _chartRecords.Add(new OperationalCostChartRecord_Labor(_costRecord));
            _chartRecords.Add(new OperationalCostChartRecord_Insurance(_costRecord));
            _chartRecords.Add(new OperationalCostChartRecord_PlantEquipment(_costRecord));
            _chartRecords.Add(new OperationalCostChartRecord_RentMortgage(_costRecord));
            _chartRecords.Add(new OperationalCostChartRecord_Service(_costRecord));
            _chartRecords.Add(new OperationalCostChartRecord_Other(_costRecord));
        }
    }
}
