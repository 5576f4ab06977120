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

        private System.Windows.Forms.ToolTip _toolTip;

        /// <summary>The text shown when the pointer rests on the editor.</summary>
        public string ToolTip
        {
            get => _toolTip?.GetToolTip(this) ?? string.Empty;
            set
            {
                if (_toolTip == null) _toolTip = new System.Windows.Forms.ToolTip();
                _toolTip.SetToolTip(this, value);
            }
        }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
        }
    }
}
