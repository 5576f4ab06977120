// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the settings of a TextEdit,
// passed on to the TextBox it belongs to.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBox _owner;

        public RepositoryItemTextEdit(TextBox owner)
        {
            _owner = owner;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(_owner);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool AllowFocused { get; set; } = true;

        public char PasswordChar
        {
            get => _owner.PasswordChar;
            set => _owner.PasswordChar = value;
        }

        public bool UseSystemPasswordChar
        {
            get => _owner.UseSystemPasswordChar;
            set => _owner.UseSystemPasswordChar = value;
        }

        public int MaxLength
        {
            get => _owner.MaxLength;
            set => _owner.MaxLength = value;
        }

        public bool ReadOnly
        {
            get => _owner.ReadOnly;
            set => _owner.ReadOnly = value;
        }

        public BorderStyles BorderStyle
        {
            get => _owner.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => _owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
