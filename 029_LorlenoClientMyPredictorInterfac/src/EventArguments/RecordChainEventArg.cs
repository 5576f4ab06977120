/*
 * Wraps one RootChainRecord stored as passed to the constructor; the property can be read by
 * anyone but not reassigned afterwards.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class RecordChainEventArg : EventArgs {
        public RootChainRecord RootChainRecord { get; private set; }

        public RecordChainEventArg(RootChainRecord chain) {
            RootChainRecord = chain;
        }
    }
}
