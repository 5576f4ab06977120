/*
 * Carries one bool fixed at construction, holding whatever the raiser passes, with no later change
 * possible.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class PortfolioLoadedEventArgs : EventArgs {
        public bool IsPortfolioLoaded { get; private set; }

        public PortfolioLoadedEventArgs(bool isLoaded) {
            IsPortfolioLoaded = isLoaded;
        }
    }
}
