/*
 * Carries the Guid of one portfolio, set in the constructor; the private setter stops later
 * reassignment.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class DPSimulationEventArg : EventArgs {
        public Guid PortfolioId { get; private set; }

        public DPSimulationEventArg(Guid portfolio) {
            PortfolioId = portfolio;
        }
    }
}
