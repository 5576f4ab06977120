// Stand-in for Microsoft.Practices.CompositeUI.ServiceCollection: services of a WorkItem, looked up through its parents.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI
{
    public class ServiceCollection
    {
        private readonly WorkItem workItem;
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        internal ServiceCollection(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void Add<TService>(TService serviceInstance)
        {
            Add(typeof(TService), serviceInstance);
        }

        public void Add(Type serviceType, object serviceInstance)
        {
            if (serviceInstance == null) throw new ArgumentNullException(nameof(serviceInstance));
            if (services.ContainsKey(serviceType))
                throw new ArgumentException("A service of type " + serviceType.FullName + " is already registered.");
            services[serviceType] = serviceInstance;
        }

        public TService AddNew<TService>()
        {
            return AddNew<TService, TService>();
        }

        public TRegistrationType AddNew<TService, TRegistrationType>() where TService : TRegistrationType
        {
            return (TRegistrationType)AddNew(typeof(TService), typeof(TRegistrationType));
        }

        public object AddNew(Type serviceType, Type registerAs)
        {
            if (services.ContainsKey(registerAs))
                throw new ArgumentException("A service of type " + registerAs.FullName + " is already registered.");
            object service = Builder.Create(serviceType, workItem);
            services[registerAs] = service;
            Builder.Wire(service, workItem);
            return service;
        }

        public TService Get<TService>()
        {
            return (TService)Get(typeof(TService), false);
        }

        public TService Get<TService>(bool ensureExists)
        {
            return (TService)Get(typeof(TService), ensureExists);
        }

        public object Get(Type serviceType)
        {
            return Get(serviceType, false);
        }

        public object Get(Type serviceType, bool ensureExists)
        {
            for (WorkItem current = workItem; current != null; current = current.Parent)
            {
                object service;
                if (current.Services.services.TryGetValue(serviceType, out service))
                    return service;
            }
            if (ensureExists) throw new ServiceMissingException(serviceType);
            return null;
        }

        public bool Contains(Type serviceType)
        {
            return Get(serviceType, false) != null;
        }

        public bool ContainsLocal(Type serviceType)
        {
            return services.ContainsKey(serviceType);
        }

        public void Remove<TService>()
        {
            Remove(typeof(TService));
        }

        public void Remove(Type serviceType)
        {
            object service;
            if (services.TryGetValue(serviceType, out service))
            {
                services.Remove(serviceType);
                Builder.Unwire(service, workItem);
            }
        }
    }
}
