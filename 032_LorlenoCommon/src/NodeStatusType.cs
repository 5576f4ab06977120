/*
 * Four running states of a node with lower-case serialized names; Undefined is 0 and so the
 * default.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common
{
    public enum NodeStatusType
    {
        [EnumMember(Value = "undefined")]
        Undefined = 0,

        [EnumMember(Value = "running")]
        Running = 1,

        [EnumMember(Value = "paused")]
        Paused = 2,

        [EnumMember(Value = "stopped")]
        Stopped = 3
    }
}
