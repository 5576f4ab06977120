// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a ComboBox whose Properties hold its items and text settings.
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => SelectedItem ?? (object)Text;
            set { SelectedItem = value; if (SelectedItem == null) Text = value?.ToString() ?? string.Empty; }
        }
    }
}
