// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a ComboBoxEdit (its combo box's items), added one by one or from any sequence, in an update block.
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IList
    {
        private readonly ComboBox _owner;

        public ComboBoxItemCollection(ComboBox owner)
        {
            _owner = owner;
        }

        public void BeginUpdate() => _owner.BeginUpdate();
        public void EndUpdate() => _owner.EndUpdate();

        public void AddRange(IEnumerable items) => _owner.Items.AddRange(items.Cast<object>().ToArray());

        public int Add(object value) => _owner.Items.Add(value);
        public void Clear() => _owner.Items.Clear();
        public bool Contains(object value) => _owner.Items.Contains(value);
        public int IndexOf(object value) => _owner.Items.IndexOf(value);
        public void Insert(int index, object value) => _owner.Items.Insert(index, value);
        public void Remove(object value) => _owner.Items.Remove(value);
        public void RemoveAt(int index) => _owner.Items.RemoveAt(index);
        public object this[int index] { get => _owner.Items[index]; set => _owner.Items[index] = value; }
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public int Count => _owner.Items.Count;
        public object SyncRoot => this;
        public bool IsSynchronized => false;
        public void CopyTo(System.Array array, int index) => ((ICollection)_owner.Items).CopyTo(array, index);
        public IEnumerator GetEnumerator() => _owner.Items.GetEnumerator();
    }
}
