/*
 * Data record for one typed string property of a node, with a copy constructor and value equality.
 * Equality looks only at PropertyType and Value, so Id and NodeId are ignored. The same property
 * on two different nodes therefore compares equal.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodeProperty : IEquatable<NodeProperty>
	{
		#region Public Constructors

		public NodeProperty()
		{
		}

		public NodeProperty(NodeProperty property)
		{
			this.Id = property.Id;
			this.NodeId = property.NodeId;
			this.PropertyType = property.PropertyType;
			this.Value = property.Value;
		}

		#endregion Public Constructors

		#region Public Properties

		public long Id { get; set; }

		public long NodeId { get; set; }

		public Guid PropertyType { get; set; }

		public string Value { get; set; }

		#endregion Public Properties

		#region Public Methods

		public bool Equals(NodeProperty other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// String == compares ordinally and case-sensitively, and two null values count as
			// equal.
			return PropertyType == other.PropertyType && Value == other.Value;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			return obj is NodeProperty && Equals((NodeProperty)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// The hash uses the same two fields as Equals, and a null Value adds 0.
				return (PropertyType.GetHashCode() * 397) ^ (Value != null ? Value.GetHashCode() : 0);
			}
		}

		public override string ToString()
		{
			// Example: node 12 with value abc prints "Node #12/", then the PropertyType Guid, then
			// ": "abc"".
			return string.Format("Node #{0}/{1}: \"{2}\"", NodeId, PropertyType, Value);
		}
		#endregion Public Methods
	}
}
