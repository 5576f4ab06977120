/*
 * A string-keyed cache that holds objects through WeakReference, so entries do not keep their
 * objects alive and may expire after garbage collection. Nothing is disposed on removal. Entries
 * whose object was collected stay in the pool until Add replaces them or Remove or Clear drops
 * them.
 */
using Lorleno.Common.CException;
using System;
using System.Collections.Generic;

namespace Lorleno.Common
{
    public class WeakRefContainer
    {
        public WeakRefContainer()
        {
            _itemPool = new Dictionary<string, WeakReference>();
        }

        public T Get<T>(string key) where T : class
        {
            // An unknown key throws KeyNotFoundException from the dictionary indexer, while a
            // collected object throws CException.
            var target = _itemPool[key];
            if (!target.IsAlive)
            {
                throw new CException.CException("Weak referenced object cache expired.");
            }

            // The cast throws InvalidCastException when the stored object is not a T.
            return (T)target.Target;
        }

        public void Add(string key, object instance, bool canOverwrite = false)
        {
            if (_itemPool.ContainsKey(key))
            {
                // A dead entry is replaced even without canOverwrite, because its object is
                // already gone.
                if (canOverwrite || !_itemPool[key].IsAlive)
                {
                    Remove(key);
                }
                else
                {
                    throw new CException.CException("The instance is already existed.");
                }
            }

            _itemPool.Add(key, new WeakReference(instance));
        }

        public void Remove(string key)
        {
            if (!_itemPool.ContainsKey(key))
            {
                return;
            }

            _itemPool.Remove(key);
        }

        public void Clear()
        {
            _itemPool.Clear();
        }

        private readonly Dictionary<string, WeakReference> _itemPool;
    }
}
