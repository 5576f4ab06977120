/*
 * Carries a settable IsCancel flag that starts false, so handlers can write to it.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class CloseMainViewEventArg : EventArgs {
        public CloseMainViewEventArg() {
            IsCancel = false;
        }
        
        public bool IsCancel { get; set; }
    }
}
