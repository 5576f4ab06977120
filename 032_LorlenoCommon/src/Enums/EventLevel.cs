/*
 * Event severities ordered from Unspecified 0 up to Critical 5, so numeric comparisons rank
 * severity; Informational serializes as info.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
    public enum EventLevel
    {
        [EnumMember(Value = "unspecified")]
        Unspecified = 0,

        [EnumMember(Value = "verbose")]
        Verbose = 1,

        [EnumMember(Value = "info")]
        Informational = 2,

        [EnumMember(Value = "warning")]
        Warning = 3,

        [EnumMember(Value = "error")]
        Error = 4,

        [EnumMember(Value = "critical")]
        Critical = 5
    }
}
