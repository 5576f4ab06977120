// Stand-in for DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs: the value typed into a cell editor; Valid false with ErrorText rejects it.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
}
