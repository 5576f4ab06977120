/*
 * Each named section state is a distinct bit, so states combine with bitwise OR, and None is zero.
 */
using System;

namespace Lorleno.Common.Component.Sections
{
    [Flags]
    public enum SectionState
    {
        None = 0,
        Isolate = 1,
        Dirty = 2,
        Changed = 4,
        Loading = 8,
        FromAnotherInstance = 16
    }
}
