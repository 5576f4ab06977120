// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the settings of a TextEdit,
// passed on to the TextBox it belongs to (a grid column's editor has none).
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox _owner;
        private char _passwordChar;
        private bool _useSystemPasswordChar;
        private int _maxLength = 32767;
        private bool _readOnly;
        private BorderStyles _borderStyle;

        public RepositoryItemTextEdit()
        {
        }

        public RepositoryItemTextEdit(TextBox owner)
        {
            _owner = owner;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(_owner);
        }

        public bool AllowFocused { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public char PasswordChar
        {
            get => _owner?.PasswordChar ?? _passwordChar;
            set { _passwordChar = value; if (_owner != null) _owner.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get => _owner?.UseSystemPasswordChar ?? _useSystemPasswordChar;
            set { _useSystemPasswordChar = value; if (_owner != null) _owner.UseSystemPasswordChar = value; }
        }

        public int MaxLength
        {
            get => _owner?.MaxLength ?? _maxLength;
            set { _maxLength = value; if (_owner != null) _owner.MaxLength = value; }
        }

        public new bool ReadOnly
        {
            get => _owner?.ReadOnly ?? _readOnly;
            set { _readOnly = value; if (_owner != null) _owner.ReadOnly = value; }
        }

        public new BorderStyles BorderStyle
        {
            get => _owner == null ? _borderStyle : _owner.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set
            {
                _borderStyle = value;
                if (_owner != null) _owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
                // Mono keeps a one-line box without border to its font height, cutting off a "_" and descenders;
                // a multi-line box without wrapping keeps the height it is given.
                if (_owner != null && value == BorderStyles.NoBorder && !_owner.Multiline) { _owner.Multiline = true; _owner.WordWrap = false; }
            }
        }
    

        /// <summary>Whether an export writes the cell's value or its display text.</summary>
        public ExportMode ExportMode { get; set; }
    }
}
