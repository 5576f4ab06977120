// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the settings of a ComboBoxEdit: its items and how its text is edited.
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private readonly ComboBox _owner;

        public RepositoryItemComboBox()
        {
        }

        public RepositoryItemComboBox(ComboBox owner)
        {
            _owner = owner;
        }

        public string NullText { get; set; }
        public bool ImmediatePopup { get; set; }

        public TextEditStyles TextEditStyle
        {
            get => _owner != null && _owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            set { if (_owner != null) _owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public ComboBoxItemCollection Items => _owner == null ? null : new ComboBoxItemCollection(_owner);
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }
}
