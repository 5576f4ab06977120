// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection: the items of a checked list, found by position or by value.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public CheckedListBoxItem this[object value] => this.FirstOrDefault(i => Equals(i.Value, value));

        public CheckedListBoxItem Add(object value, string description, CheckState checkState, bool enabled)
        {
            var item = new CheckedListBoxItem(value, description, checkState, enabled);
            Add(item);
            return item;
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
