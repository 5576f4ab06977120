/*
 * Carries a settable IsCancel flag that starts false, so handlers can write to it.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class SaveMainViewEventArg : EventArgs {
        public SaveMainViewEventArg() {
            IsCancel = false;
        }

        public bool IsCancel { get; set; }
    }
}
