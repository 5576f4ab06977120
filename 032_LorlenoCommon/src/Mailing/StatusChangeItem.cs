/*
 * Describes one node's status change for an email; every property is a plain setter except
 * StatusString.
 */
using System;
using Lorleno.Common.Models;

namespace Lorleno.Common.Mailing
{
	public class StatusChangeItem
	{
		public NodeComment Comment { get; set; }

		public NodeType NodeType { get; set; }

		public NodeGroup Group { get; set; }

		public string GroupName { get; set; }

		public TimeSpan? LastChangeTime { get; set; }

		public Error LastError { get; set; }

		public TimeSpan LastErrorTime { get; set; }

		public Node Node { get; set; }

		public NodeStatus Status { get; set; }

		public NodeStatus NodeStatus { get; set; }

		/// <summary>
		/// Reads NodeStatus, not Status: Running prints as STARTED, and any other type prints as
		/// its enum name in upper case.
		/// </summary>
		public string StatusString => NodeStatus.Type == NodeStatusType.Running ? "STARTED" : NodeStatus.Type.ToString().ToUpperInvariant();
	}
}
