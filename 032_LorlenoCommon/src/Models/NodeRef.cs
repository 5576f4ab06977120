/*
 * Identifies a node by a type Guid and a set of named parts, with equality that ignores case and
 * part order. Assigning Parts copies the dictionary into a case-insensitive one. It also builds a
 * canonical string from the parts, sorted by key and upper-cased. Equals and GetHashCode compare
 * that string instead of the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Lorleno.Common.Models
{
	public class NodeRef
	{
		#region Private Fields

		private Dictionary<string, string> _parts;
		private string _partsString;

		/// <summary>
		/// Ends every key and every value in the canonical string.
		/// </summary>
		private const char PartsSeparator = '\b';

		#endregion Private Fields

		#region Public Properties

		public Guid NodeType { get; set; }

		public Dictionary<string, string> Parts
		{
			get { return _parts; }
			set
			{
				// Later edits to the caller's dictionary, or to the one the getter returns, do not
				// refresh the canonical string, so assign a new dictionary instead. Keys that
				// differ only in case throw ArgumentException here, and assigning null throws
				// ArgumentNullException.
				_parts = new Dictionary<string, string>(value, StringComparer.InvariantCultureIgnoreCase);
				var builder = new StringBuilder();
				foreach (var part in _parts.OrderBy(p => p.Key))
				{
					// Example: the parts b=x and A=null give A, separator, separator, B,
					// separator, X, separator. Null values become empty, so a null value and an
					// empty value compare equal.
					builder.Append(part.Key.ToUpperInvariant()).Append(PartsSeparator).Append((part.Value ?? String.Empty).ToUpperInvariant()).Append(PartsSeparator);
				}
				_partsString = builder.ToString();
			}
		}

		#endregion Public Properties

		#region Public Methods

		public bool Equals(NodeRef other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// A NodeRef whose Parts was never set has a null string, which matches only another
			// unset NodeRef of the same type.
			return
				this.NodeType == other.NodeType &&
				string.Equals(_partsString, other._partsString);
		}

		#endregion Public Methods

		#region object

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The types must match exactly, so a subclass instance never equals a base instance.
			if (obj.GetType() != GetType()) return false;
			return Equals((NodeRef)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return (this.NodeType.GetHashCode() * 397) ^ (_partsString != null ? _partsString.GetHashCode() : 0);
			}
		}

		#endregion object
	}
}
