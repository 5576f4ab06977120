/*
 * Record of a typed link between two node references. Equality and hashing both use From, To and
 * LinkType, so equal links hash alike and work as dictionary keys or set members.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
	public class Link
	{
		#region Public Properties

		public NodeRef From { get; set; }

		public NodeLinkType LinkType { get; set; }

		public NodeRef To { get; set; }

		#endregion Public Properties

		#region Public Methods

		public bool Equals(Link other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// From and To are compared with NodeRef.Equals, which matches on node type and part
			// text regardless of case or part order.
			return From.Equals(other.From) && To.Equals(other.To) && LinkType == other.LinkType;
		}

		#endregion Public Methods

		#region object

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Any object that is a Link, including a subclass, is compared field by field.
			return obj is Link && Equals((Link)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int result = LinkType.GetHashCode();
				// A null end adds 0, so a link with a missing end can still be hashed.
				result = (result * 397) ^ (From != null ? From.GetHashCode() : 0);
				result = (result * 397) ^ (To != null ? To.GetHashCode() : 0);
				return result;
			}
		}

		#endregion object
	}
}
