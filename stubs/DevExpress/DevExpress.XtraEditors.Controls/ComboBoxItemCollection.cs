// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a combo box
// editor, kept in the ComboBox it belongs to (a grid column's editor keeps its own list).
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IEnumerable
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

        public void AddRange(object[] items)
        {
            foreach (var item in items) _items.Add(item);
        }

        public void AddRange(ICollection items)
        {
            foreach (var item in items) _items.Add(item);
        }

        public void Clear() => _items.Clear();

        public void BeginUpdate() => _owner?.BeginUpdate();

        public void EndUpdate() => _owner?.EndUpdate();

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
