/*
 * Fields an error filter can test, numbered from 1; EventTypeId serializes as win_event_id.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum ErrorFilterParameter
	{
		[EnumMember(Value = "win_event_id")]
		EventTypeId = 1,

		[EnumMember(Value = "event_group")]
		EventGroup = 2,

		[EnumMember(Value = "source")]
		Source = 3,

		[EnumMember(Value = "node")]
		Node = 4,

		[EnumMember(Value = "message")]
		Message = 5
	}
}
