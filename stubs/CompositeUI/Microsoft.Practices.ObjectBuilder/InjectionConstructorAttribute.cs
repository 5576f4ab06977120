// Stand-in for Microsoft.Practices.ObjectBuilder.InjectionConstructorAttribute: marks the constructor the builder calls.
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    [AttributeUsage(AttributeTargets.Constructor)]
    public class InjectionConstructorAttribute : Attribute
    {
    }
}
