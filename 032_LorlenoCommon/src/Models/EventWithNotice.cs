/*
 * Flat data record combining an event's fields with a single NodeId and an optional StatType.
 * Unlike Event, Level here is a plain int.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
	public class EventWithNotice
	{
		#region Public Properties

		public EventStatus Status { get; set; }

		public long Count { get; set; }

		public DateTime? EndTime { get; set; }

		public long EventGroup { get; set; }

		public Guid EventType { get; set; }

		public long Id { get; set; }

		public int Level { get; set; }

		public string Message { get; set; }

		public long NodeId { get; set; }

		public Guid? StatType { get; set; }

		public DateTime StartTime { get; set; }

		public string Data { get; set; }

		#endregion Public Properties
	}
}
