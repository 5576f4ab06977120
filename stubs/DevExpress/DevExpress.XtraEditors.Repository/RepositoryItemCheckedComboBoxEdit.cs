// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit: the settings of a CheckedComboBoxEdit: its items, buttons and the character that separates checked values.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemTextEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public char SeparatorChar { get; set; } = ',';
        public string NullText { get; set; }

        /// <summary>The checked values, joined with the separator and a space.</summary>
        public object GetCheckedItems()
        {
            return string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value));
        }
    }
}
