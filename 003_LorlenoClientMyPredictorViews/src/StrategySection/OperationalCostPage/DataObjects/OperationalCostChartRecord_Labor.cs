namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.DataObjects
{
    /// <summary>
    /// Represents a "labor" cost chart data record.
    /// </summary>
    public class OperationalCostChartRecord_Labor : IChartRecord
    {
        /// <summary>
        /// Keeps a reference rather than a copied figure, so each read shows the latest labor edit.
        /// </summary>
        private IOperationalCostRecord _record;

        /// <summary>
        /// Gets the label of the chart record.
        /// </summary>
        public string Argument
        {
            get { return "Labor"; }
        }

        /// <summary>
        /// Gets the value of the chart record.
        /// </summary>
        public double Value
        {
            // A null record is not caught by the constructor; it fails here on first read.
            get { return _record.LaborCost; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="record">A OperationalCostRecord instance.</param>
        public OperationalCostChartRecord_Labor(IOperationalCostRecord record)
        {
            _record = record;
        }
    }
}
