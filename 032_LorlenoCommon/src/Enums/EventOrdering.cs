/*
 * Sort orders for events by time or by frequency; each serialized name gives the field and the
 * direction.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum EventOrdering
	{
		[EnumMember(Value = "time_desc")]
		MostRecent = 1,

		[EnumMember(Value = "freq_desc")]
		MostFrequent = 2,

		[EnumMember(Value = "time_asc")]
		Oldest = 3,

		[EnumMember(Value = "freq_asc")]
		LeastFrequent = 4
	}
}
