// Stand-in for Microsoft.Practices.CompositeUI.ServiceMissingException: a required service is not in the WorkItem chain.
using System;

namespace Microsoft.Practices.CompositeUI
{
    public class ServiceMissingException : Exception
    {
        public ServiceMissingException(Type serviceType)
            : base("Service " + serviceType.FullName + " is not available in the current WorkItem.")
        {
        }
    }
}
