/*
 * Measurement units for stat values, numbered from 1, so the default 0 matches no unit.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum UnitType
	{
		[EnumMember(Value = "milliseconds")]
		Milliseconds = 1,

		[EnumMember(Value = "percent")]
		Percent = 2,

		[EnumMember(Value = "quantity")]
		Quantity = 3,

		[EnumMember(Value = "hertz")]
		Hertz = 4,

		[EnumMember(Value = "bytes")]
		Bytes = 5
	}
}
