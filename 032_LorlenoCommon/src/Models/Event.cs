/*
 * Data record for an event that runs from StartTime to an optional EndTime, with a level, status,
 * occurrence Count, and the assigned and acting users.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
	public class Event
	{
		#region Public Properties

		public long? ActionUserId { get; set; }

		public long? AssignedUserId { get; set; }

		public string Data { get; set; }

		public DateTime? EndTime { get; set; }

		/// <summary>
		/// ErrorComparer treats events with the same EventGroup as equal.
		/// </summary>
		public long EventGroup { get; set; }

		public long Id { get; set; }

		public EventLevel Level { get; set; }

		public string Message { get; set; }

		/// <summary>
		/// Node ids are held together in one string rather than in a collection.
		/// </summary>
		public string NodeIds { get; set; }

		public DateTime StartTime { get; set; }

		public long Count { get; set; }

		public EventStatus Status { get; set; }

		public Guid EventType { get; set; }

		#endregion Public Properties
	}
}
