/*
 * Both properties are publicly settable and start null, so a handler can fill them in; null means
 * nothing has set them yet.
 */
using Lorleno.Client.MyPredictor.Data.Manager;
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class GetPortfolioEventArg : EventArgs {

        public IDataComponentFacade DataComponentFactory { get; set; }
        public string FileName { get; set; }

        public GetPortfolioEventArg() {
            FileName = null;
            DataComponentFactory = null;
        }
    }
}
