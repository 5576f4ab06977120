// Stand-in for DevExpress.XtraEditors.TextEdit: a TextBox whose Properties set its look and password
// character; EditValue is the text, or a number or date set (shown through the mask where it formats the
// shown value, else through the display format) until the text changes.
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.Mask.Changed += (s, e) => { if (Text == _displayText) ShowEditValue(); };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        private System.Windows.Forms.ToolTip _toolTip;

        /// <summary>The text shown when the pointer rests on the editor.</summary>
        public string ToolTip
        {
            get => _toolTip?.GetToolTip(this) ?? string.Empty;
            set
            {
                if (_toolTip == null) _toolTip = new System.Windows.Forms.ToolTip();
                _toolTip.SetToolTip(this, value);
            }
        }

        private object _editValue;
        private string _displayText;

        public object EditValue
        {
            get => _editValue is IFormattable && Text == _displayText ? _editValue : Text;
            set { _editValue = value; ShowEditValue(); }
        }

        /// <summary>A borderless one-line editor (multi-line without wrapping, see RepositoryItemTextEdit.BorderStyle) is as high
        /// as its text with room below the line, at the top of the room it is given, as Mono sizes a one-line box.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Multiline && !WordWrap && BorderStyle == BorderStyle.None) height = Math.Min(height, PreferredHeight + 3);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        private void ShowEditValue()
        {
            var mask = Properties.Mask;
            _displayText = mask.UseMaskAsDisplayFormat && _editValue is IFormattable value
                ? value.ToString(mask.EditMask, null) : Properties.DisplayFormat.GetDisplayText(_editValue);
            Text = _displayText;
        }
    }
}
