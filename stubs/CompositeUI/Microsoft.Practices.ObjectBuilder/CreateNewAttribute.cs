// Stand-in for Microsoft.Practices.ObjectBuilder.CreateNewAttribute: the property or parameter gets a newly built object.
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class CreateNewAttribute : Attribute
    {
    }
}
