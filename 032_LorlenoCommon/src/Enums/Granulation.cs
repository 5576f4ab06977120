/*
 * Bucket sizes whose values are seconds; for example TenMinutes is 600 = 10 × 60, and None is 0.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum Granulation
	{
		[EnumMember(Value = "none")]
		None = 0,

		[EnumMember(Value = "minute")]
		OneMinute = 60,

		[EnumMember(Value = "ten_minutes")]
		TenMinutes = 600,

		[EnumMember(Value = "hour")]
		OneHour = 3600,

		[EnumMember(Value = "day")]
		OneDay = 86400,
	}
}
