/*
 * Wraps one condition of a service strategy as a chart point with a series name and an argument
 * label. Its value is read live from the condition's maintenance cost, so the point follows later
 * edits to that cost without being rebuilt.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using DevExpress.Data;
using DevExpress.XtraCharts;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects
{
    public class MaintenanceCostChartRecord
    {
        private ICondition _condition;
        #region Properties
        /// <summary>
        /// Name of component
        /// </summary>
        public string Series { get; private set; }
        public string Argument { get; private set; }

        public double Value
        {
            get
            {
                return _condition.MaintenanceCost;
            }
        }
        #endregion

        public MaintenanceCostChartRecord(string series, string argument, ICondition condition)
        {
            this.Series = series;
            this.Argument = argument;
            _condition = condition;
        }
    }
}
