/*
 * Wraps a condition as one chart point labelled by series and argument, whose value is the
 * condition's user cost.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.DataObjects
{
    using Lorleno.Client.BusinessEntity.Interfaces.Strategy;

    public class UserCostChartRecord
    {
        private ICondition _condition;

        public string Series { get; private set; }

        public string Argument { get; private set; }

        /// <summary>
        /// Read on every access rather than copied, so later changes to the condition's user cost
        /// show in the chart.
        /// </summary>
        public double Value
        {
            get
            {
                return _condition.UserCost;
            }
        }

        public UserCostChartRecord(string series, string argument, ICondition condition)
        {
            this.Series = series;
            this.Argument = argument;
            _condition = condition;
        }
    }
}
