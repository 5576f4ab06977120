// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties: the input mask of an editor: its kind, pattern and whether it also formats the shown value.
using System;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        private MaskType _maskType;
        private string _editMask;
        private bool _useMaskAsDisplayFormat;

        /// <summary>Raised when a setting changes, so that an editor shows its value anew.</summary>
        internal event EventHandler Changed;

        public MaskType MaskType { get => _maskType; set { _maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get => _editMask; set { _editMask = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get => _useMaskAsDisplayFormat; set { _useMaskAsDisplayFormat = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}
