/*
 * Carries a file path and a data facade, both stored as passed without null checks and fixed after
 * construction by private setters.
 */
using Lorleno.Client.MyPredictor.Data.Manager;
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class InitMainViewEventArg : EventArgs {
        public IDataComponentFacade DataComponentFactory { get; private set; }
        public string FilePath { get; private set; }

        public InitMainViewEventArg(string filePath, IDataComponentFacade dataComponentFactory) {
            FilePath = filePath;
            DataComponentFactory = dataComponentFactory;
        }
    }
}
