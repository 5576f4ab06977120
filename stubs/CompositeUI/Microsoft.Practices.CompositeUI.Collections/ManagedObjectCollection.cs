// Stand-in for Microsoft.Practices.CompositeUI.Collections' ManagedObjectCollection: objects a WorkItem builds
// (with injection and wiring of subscriptions and command handlers) and holds until they are removed.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.Collections
{
    public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
    {
        private readonly WorkItem workItem;
        private readonly ItemStore store;

        internal ManagedObjectCollection(WorkItem workItem, ItemStore store)
        {
            this.workItem = workItem;
            this.store = store;
        }

        public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem
        {
            return (TTypeToBuild)AddNew(typeof(TTypeToBuild), null);
        }

        public TTypeToBuild AddNew<TTypeToBuild>(string id) where TTypeToBuild : TItem
        {
            return (TTypeToBuild)AddNew(typeof(TTypeToBuild), id);
        }

        public TItem AddNew(Type typeToBuild, string id)
        {
            id = id ?? Guid.NewGuid().ToString();
            object item;
            if (typeof(WorkItem).IsAssignableFrom(typeToBuild))
            {
                WorkItem child = (WorkItem)Activator.CreateInstance(typeToBuild);
                store.Add(id, child);
                child.InitializeAsChild(workItem, id);
                item = child;
            }
            else
            {
                item = Builder.Create(typeToBuild, workItem);
                store.Add(id, item);
                Builder.Wire(item, workItem);
            }
            return (TItem)item;
        }

        public TTypeToAdd Add<TTypeToAdd>(TTypeToAdd item) where TTypeToAdd : TItem
        {
            return Add(item, null);
        }

        public TTypeToAdd Add<TTypeToAdd>(TTypeToAdd item, string id) where TTypeToAdd : TItem
        {
            if (store.Contains(item)) return item;
            store.Add(id ?? Guid.NewGuid().ToString(), item);
            Builder.BuildUp(item, workItem);
            Builder.Wire(item, workItem);
            return item;
        }

        public TItem this[string id]
        {
            get { return Get(id); }
        }

        public TItem Get(string id)
        {
            object item = store.Get(id);
            return item is TItem ? (TItem)item : default(TItem);
        }

        public bool Contains(object item)
        {
            return store.Contains(item);
        }

        public void Remove(TItem item)
        {
            if (store.Remove(item))
            {
                Builder.Unwire(item, workItem);
            }
        }

        public int Count
        {
            get
            {
                int count = 0;
                foreach (var unused in this) count++;
                return count;
            }
        }

        public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator()
        {
            foreach (var entry in store.Snapshot())
            {
                if (entry.Value is TItem)
                    yield return new KeyValuePair<string, TItem>(entry.Key, (TItem)entry.Value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
