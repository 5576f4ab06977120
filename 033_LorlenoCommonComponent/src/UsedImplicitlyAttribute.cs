using System;

namespace Lorleno.Common.Component
{
    /// <summary>
    /// Marks a member that is used although no code calls it by name (for code analysis only).
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
