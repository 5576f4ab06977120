/*
 * Data record of one value for a named node, tagged with its stat type, node status and node type
 * Guids.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodePoint
	{
		#region Public Properties

		public long Id { get; set; }
		public string Name { get; set; }
		public Guid StatType { get; set; }
		public Guid NodeStatus { get; set; }
		public Guid NodeType { get; set; }
		public double Value { get; set; }

		#endregion Public Properties
	}
}
