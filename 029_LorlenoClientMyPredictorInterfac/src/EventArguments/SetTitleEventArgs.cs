/*
 * UpdateFileName is derived from the name: null or "" gives false, while "plan" gives true, so
 * handlers can skip empty names.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class SetTitleEventArgs : EventArgs {
        public bool UpdateFileName { get; private set; }
        public string FileName { get; private set; }

        public SetTitleEventArgs(string fileName) {
            UpdateFileName = !string.IsNullOrEmpty(fileName);
            FileName = fileName;
        }
    }
}
