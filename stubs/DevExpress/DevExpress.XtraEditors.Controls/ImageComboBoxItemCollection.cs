// Stand-in for DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection: the items of an image combo box; those of an editor are the items of its list.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Reads and writes the given ComboBox's Items, or a private list when there is no owner, so
    /// added items appear in that box.
    /// </summary>
    public class ImageComboBoxItemCollection : IEnumerable<ImageComboBoxItem>
    {
        private readonly IList _items;

        public ImageComboBoxItemCollection(ComboBox owner)
        {
            _items = owner == null ? (IList)new List<ImageComboBoxItem>() : owner.Items;
        }

        public int Count => _items.Count;
        public ImageComboBoxItem this[int index] => (ImageComboBoxItem)_items[index];

        public void Add(ImageComboBoxItem item)
        {
            _items.Add(item);
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public IEnumerator<ImageComboBoxItem> GetEnumerator()
        {
            return _items.Cast<ImageComboBoxItem>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
