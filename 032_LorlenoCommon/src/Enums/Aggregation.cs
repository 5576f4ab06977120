/*
 * How values are combined; EnumMember serializes them as sum, max and avg.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
    public enum Aggregation
    {
        [EnumMember(Value = "sum")]
        Sum = 0,

        [EnumMember(Value = "max")]
        Max = 1,

        [EnumMember(Value = "avg")]
        Average = 2,
    }
}
