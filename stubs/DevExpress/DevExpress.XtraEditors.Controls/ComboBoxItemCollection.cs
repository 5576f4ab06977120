// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a combo box
// editor, kept in the ComboBox it belongs to (a grid column's editor keeps its own list), added one
// by one or from any sequence, in an update block.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IList
    {
        private readonly ComboBox _owner;
        private readonly IList _items;

        public ComboBoxItemCollection(ComboBox owner)
        {
            _owner = owner;
            _items = owner != null ? (IList)owner.Items : new ArrayList();
        }

        public int Count => _items.Count;

        public object this[int index]
        {
            get => _items[index];
            set => _items[index] = value;
        }

        public int Add(object item) => _items.Add(item);

        public void AddRange(IEnumerable items)
        {
            foreach (var item in items) _items.Add(item);
        }

        public void Clear() => _items.Clear();
        public bool Contains(object value) => _items.Contains(value);
        public int IndexOf(object value) => _items.IndexOf(value);
        public void Insert(int index, object value) => _items.Insert(index, value);
        public void Remove(object value) => _items.Remove(value);
        public void RemoveAt(int index) => _items.RemoveAt(index);
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public object SyncRoot => this;
        public bool IsSynchronized => false;
        public void CopyTo(System.Array array, int index) => _items.CopyTo(array, index);

        public void BeginUpdate() => _owner?.BeginUpdate();

        public void EndUpdate() => _owner?.EndUpdate();

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
