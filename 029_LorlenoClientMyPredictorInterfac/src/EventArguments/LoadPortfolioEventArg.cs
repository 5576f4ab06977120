/*
 * Carries one file path, set once in the constructor and stored unchecked, so null passes through.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class LoadPortfolioEventArg : EventArgs {
        public string FilePath { get; private set; }

        public LoadPortfolioEventArg(string filePath) {
            FilePath = filePath;
        }
    }
}
