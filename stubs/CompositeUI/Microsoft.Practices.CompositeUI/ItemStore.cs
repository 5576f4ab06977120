// Stand-in support for Microsoft.Practices.CompositeUI: the objects a WorkItem holds, by id, in insertion order.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.CompositeUI
{
    internal class ItemStore
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        public void Add(string id, object item)
        {
            items.Add(new KeyValuePair<string, object>(id, item));
        }

        public object Get(string id)
        {
            return items.FirstOrDefault(p => p.Key == id).Value;
        }

        public bool Contains(object item)
        {
            return items.Any(p => ReferenceEquals(p.Value, item));
        }

        public bool Remove(object item)
        {
            return items.RemoveAll(p => ReferenceEquals(p.Value, item)) > 0;
        }

        public List<KeyValuePair<string, object>> Snapshot()
        {
            return new List<KeyValuePair<string, object>>(items);
        }

        public void Clear()
        {
            items.Clear();
        }
    }
}
