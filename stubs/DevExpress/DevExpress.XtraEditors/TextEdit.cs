// Stand-in for DevExpress.XtraEditors.TextEdit: a TextBox whose Properties set its look and password
// character; EditValue is its text.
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
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
        }
    }
}
