/*
 * Match operators for error filters. They are numbered from 1, so the default value 0 names no
 * member.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum ErrorFilterCondition
	{
		[EnumMember(Value = "is")]
		Is = 1,

		[EnumMember(Value = "is_not")]
		IsNot = 2,

		[EnumMember(Value = "contains")]
		ContainsKeyWords = 3,

		[EnumMember(Value = "does_not_contain")]
		DoesNotContainKeyWords = 4
	}
}
