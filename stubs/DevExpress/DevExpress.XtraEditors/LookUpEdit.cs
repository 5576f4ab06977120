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

        public LookUpEdit()
        {
            Properties = CreateProperties();
            DropDownStyle = ComboBoxStyle.DropDownList;
            SelectedValueChanged += (s, e) =>
            {
                if (SelectedIndex < 0) return;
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
                _editValue = value;
                if (DataSource == null || value == null) return;
                // With no value member the items themselves are the values.
                if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value;
                else SelectedValue = value;
            }
        }

        /// <summary>Selects the kept value again once the list is filled.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            var value = _editValue;
            base.OnDataSourceChanged(e);
            EditValue = value;
        }
    }
}
