/*
 * Data record holding a node id Value together with its Type and its named Parts.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Models
{
	public class NodeId
	{
		#region Public Properties

		public Dictionary<string, string> Parts { get; set; }

		public NodeType Type { get; set; }

		public long Value { get; set; }

		#endregion Public Properties
	}
}
