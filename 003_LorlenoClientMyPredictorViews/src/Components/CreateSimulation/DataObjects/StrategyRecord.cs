/*
 * Adapts an IStrategy into an IStrategyRecord for the create-simulation views, passing every value
 * through from the wrapped strategy on each read instead of copying it.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects
{
	public class StrategyRecord : IStrategyRecord
	{
		private readonly IStrategy _strategy;

		/// <summary>
		/// No null check; a null strategy only fails once a property is read.
		/// </summary>
		public StrategyRecord(IStrategy strategy)
		{
			this._strategy = strategy;
		}

		public System.Guid Oid
        {
            get
            {
                return this._strategy.Oid;
            }
        }

        public string Name
        {
            get
            {
                return _strategy.ShortDescription;
            }
        }

        public string Description
        {
            get
            {
                return _strategy.LongDescription;
            }
        }

        /// <summary>
        /// Returns NumAnalysisYears unchanged; only the name differs, with no conversion.
        /// </summary>
        public int AnalysisYear
        {
            get
            {
                return _strategy.NumAnalysisYears;
            }
        }

        /// <summary>
        /// Gives the short description, so anything that formats the record as text shows that.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
	}
}
