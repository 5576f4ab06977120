// Stand-in for Microsoft.Practices.CompositeUI.ServiceDependencyAttribute: the property or parameter gets a service of the WorkItem.
using System;

namespace Microsoft.Practices.CompositeUI
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class ServiceDependencyAttribute : Attribute
    {
        public Type Type { get; set; }
        public bool Required { get; set; } = true;
    }
}
