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
            Items = new ComboBoxItemCollection(null);
        }

        public RepositoryItemComboBox(ComboBox owner)
        {
            _owner = owner;
            Items = new ComboBoxItemCollection(owner);
        }

        public string NullText { get; set; }
        public bool ImmediatePopup { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public int DropDownRows { get => _owner?.MaxDropDownItems ?? 7; set { if (_owner != null) _owner.MaxDropDownItems = value; } }

        public TextEditStyles TextEditStyle
        {
            get => _owner != null && _owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            set { if (_owner != null) _owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public ComboBoxItemCollection Items { get; }
    }
}
