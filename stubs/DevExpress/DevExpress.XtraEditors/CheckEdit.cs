// Stand-in for DevExpress.XtraEditors.CheckEdit: a CheckBox whose Properties hold its caption.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public IStyleController StyleController { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        public object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = Equals(value, Properties.ValueChecked);
        }

        /// <summary>
        /// Both do nothing in this stub; in DevExpress they bracket the editor's initialization.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
