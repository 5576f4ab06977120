/*
 * Metadata type for events that adds HasDuration. The parameterless constructor leaves it false,
 * which is also the other constructor's default.
 */
using System;

namespace Lorleno.Common.Models
{
	public class EventType : MetadataType, IEventType
	{
		#region Public Constructors

		public EventType()
		{
		}

		public EventType(Guid id, string name, string displayName, bool hasDuration = false)
			: base(id, name, displayName)
		{
			HasDuration = hasDuration;
		}

		#endregion Public Constructors

		#region Public Properties

		public bool HasDuration { get; set; }

		#endregion Public Properties
	}
}
