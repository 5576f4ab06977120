/*
 * Data record for one logged error: its type, level, message and message hash, node, extra Data,
 * optional Status and time, plus an IsNewError flag.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
	public class Error
	{
		#region Public Properties

		public Guid EventType { get; set; }

		public long Id { get; set; }

		public bool IsNewError { get; set; }

		public EventLevel Level { get; set; }

		public string Message { get; set; }

		public long MessageHash { get; set; }

		public long NodeId { get; set; }

		public string Data { get; set; }

		public EventStatus? Status { get; set; }

		public DateTime Time { get; set; }

		#endregion Public Properties
	}
}
