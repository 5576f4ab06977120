/*
 * Data record for one named part value of a node reference, tied to a node type. It also carries a
 * NodeId, which the constructor leaves at 0.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodeRefPart
	{
		#region Public Constructors

		public NodeRefPart()
		{
		}

		public NodeRefPart(Guid nodeType, string name, string value)
		{
			this.NodeType = nodeType;
			Name = name;
			Value = value;
		}

		#endregion Public Constructors

		#region Public Properties

		public string Name { get; set; }
		public virtual long NodeId { get; set; }
		public Guid NodeType { get; set; }
		public string Value { get; set; }

		#endregion Public Properties
	}
}
