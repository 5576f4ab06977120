/*
 * A registry that holds at most one instance per type key. The key is the generic argument T used
 * at the call, not the instance's runtime type, so Add<ConsoleLogger> is not found by
 * Get<ILogger>. The container owns what it holds: Remove, Clear and an overwriting Add dispose
 * services that implement IDisposable.
 */
using Lorleno.Common.CException;
using System;
using System.Collections.Generic;

namespace Lorleno.Common
{
    public class ServiceContainer
    {
        public ServiceContainer()
        {
            _servicePool = new Dictionary<Type, object>();
        }

        public T Get<T>() where T : class
        {
            var type = typeof(T);

            if (!_servicePool.ContainsKey(type))
            {
                // A missing registration throws instead of returning null; call IsContain first
                // when absence is expected.
                throw new CNoMatchException("Service Type");
            }

            return (T)_servicePool[type];
        }

        public bool IsContain<T>() where T : class
        {
            var type = typeof(T);
            return _servicePool.ContainsKey(type);
        }

        public void Add<T>(T instance, bool canOverwrite = false) where T : class
        {
            var type = typeof(T);

            if (_servicePool.ContainsKey(type))
            {
                if (canOverwrite)
                {
                    // Overwriting goes through Remove, so the old instance is disposed before the
                    // new one is stored.
                    Remove<T>();
                }
                else
                {
                    throw new CException.CException("The service is already existed.");
                }
            }

            _servicePool.Add(type, instance);
        }

        public void Remove<T>() where T : class
        {
            var type = typeof(T);
            if (!_servicePool.ContainsKey(type))
            {
                return;
            }

            // Disposal happens before the entry is removed, so a Dispose that throws leaves the
            // entry registered.
            var service = _servicePool[type];
            if (service is IDisposable)
            {
                ((IDisposable)service).Dispose();
            }

            _servicePool.Remove(type);
        }

        public void Clear()
        {
            foreach (var service in _servicePool.Values)
            {
                var disposable = service as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            _servicePool.Clear();
        }

        private readonly Dictionary<Type, object> _servicePool;
    }
}
