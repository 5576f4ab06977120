/*
 * Data record of a change to a node at ChangeTime, where IsCreated marks a creation.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodeChange
	{
		#region Public Properties

		public DateTime ChangeTime { get; set; }

		public string Name { get; set; }

		public long NodeId { get; set; }

		public Guid Type { get; set; }

		public bool IsCreated { get; set; }

		#endregion Public Properties
	}
}
