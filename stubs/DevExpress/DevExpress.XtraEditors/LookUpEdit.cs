// Stand-in for DevExpress.XtraEditors.LookUpEdit: a drop-down list whose Properties hold its settings; EditValue is the selected item's value.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ComboBox
    {
        private object _editValue;
        private bool _listChanging;

        public LookUpEdit()
        {
            Properties = CreateProperties();
            DropDownStyle = ComboBoxStyle.DropDownList;
            SelectedValueChanged += (s, e) =>
            {
                // Filling or re-keying the list keeps the edit value as it is.
                if (SelectedIndex < 0 || _listChanging || Equals(SelectedValue, _editValue)) return;
                _editValue = SelectedValue;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            MouseMove += (s, e) => ToolTipController?.ShowActiveObjectInfo(this, e.Location);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties { get; }

        protected virtual RepositoryItemLookUpEdit CreateProperties() => new RepositoryItemLookUpEdit(this);
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>The value of the selected item (kept while the list is not yet filled).</summary>
        public object EditValue
        {
            get => _editValue;
            set
            {
                // A binding pushes DBNull for a null value: the editor is empty then, as for null.
                if (value is DBNull) value = null;
                bool changed = !Equals(_editValue, value);
                _editValue = value;
                // With no value member the items themselves are the values.
                if (DataSource != null && value != null)
                {
                    if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value;
                    else SelectedValue = value;
                }
                // A value set by the program is announced as one the user picks.
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fills or re-keys the list (data source, members) without touching the edit value, then
        /// shows the kept value again.
        /// </summary>
        internal void ChangeList(Action change)
        {
            _listChanging = true;
            try { change(); }
            finally { _listChanging = false; }
            reselect();
        }

        /// <summary>Shows the kept value in the list again, or nothing while there is none.</summary>
        private void reselect()
        {
            if (DataSource == null) return;
            _listChanging = true;
            try
            {
                if (_editValue == null) SelectedIndex = -1;
                else if (string.IsNullOrEmpty(ValueMember)) SelectedItem = _editValue;
                else SelectedValue = _editValue;
            }
            finally { _listChanging = false; }
        }

        /// <summary>The index of the selected row of the list, -1 when none.</summary>
        public int ItemIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }
    }
}
