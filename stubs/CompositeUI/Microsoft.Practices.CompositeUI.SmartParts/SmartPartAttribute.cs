// Stand-in for Microsoft.Practices.CompositeUI.SmartParts.SmartPartAttribute: marks a view; a view inside a control
// that a WorkItem builds is added to that WorkItem too, so that its own presenter is injected.
using System;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SmartPartAttribute : Attribute
    {
    }
}
