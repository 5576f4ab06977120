/*
 * Lifecycle states of an event, from None 0 to Resolved 4, each with a lower-case serialized name.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum EventStatus
	{
        [EnumMember(Value = "node")]
		None = 0,

        [EnumMember(Value = "open")]
		Open = 1,

        [EnumMember(Value = "active")]
		Active = 2,

        [EnumMember(Value = "ignored")]
		Ignored = 3,

        [EnumMember(Value = "resolved")]
		Resolved = 4
	}
}
