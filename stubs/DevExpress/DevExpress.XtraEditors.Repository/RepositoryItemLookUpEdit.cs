// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit: the settings of a LookUpEdit: its list, the value and display members of the list's items.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        private readonly ComboBox _owner;
        private object _dataSource;
        private string _valueMember;
        private string _displayMember;

        public RepositoryItemLookUpEdit()
        {
        }

        public RepositoryItemLookUpEdit(ComboBox owner)
        {
            _owner = owner;
        }

        public string NullText { get; set; }
        public bool ImmediatePopup { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool PopupSizeable { get; set; }
        public bool ShowFooter { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// Columns, ShowHeader, ShowFooter and NullText are only stored in this stub; DevExpress
        /// uses them to draw the drop-down's columns, header and footer and the text shown for a
        /// null value.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                if (_owner == null) return;
                changeList(() => fill(value));
            }
        }

        /// <summary>A change of the list leaves a look-up edit's value as it is.</summary>
        private void changeList(System.Action change)
        {
            var lookUp = _owner as LookUpEdit;
            if (lookUp != null) lookUp.ChangeList(change);
            else change();
        }

        private void fill(object value)
        {
            _owner.DataSource = null;
            if (value == null) return;
            _owner.DisplayMember = _displayMember ?? string.Empty;
            _owner.ValueMember = _valueMember ?? string.Empty;
            // A list box takes lists only; any other sequence (e.g. a dictionary) is shown as a list of its items.
            if (!(value is System.Collections.IList) && !(value is System.ComponentModel.IListSource) && value is System.Collections.IEnumerable items)
            {
                var list = new System.Collections.ArrayList();
                foreach (var item in items) list.Add(item);
                value = list;
            }
            _owner.DataSource = value;
        }

        public string ValueMember
        {
            get => _valueMember;
            set { _valueMember = value; if (_owner != null && _dataSource != null) changeList(() => _owner.ValueMember = value); }
        }

        public string DisplayMember
        {
            get => _displayMember;
            set { _displayMember = value; if (_owner != null && _dataSource != null) changeList(() => _owner.DisplayMember = value); }
        }

        public void BeginUpdate() => _owner?.BeginUpdate();
        public void EndUpdate() => _owner?.EndUpdate();
    }
}
