/*
 * Metadata type for node properties that adds only constructors to MetadataType.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodePropertyType : MetadataType, INodePropertyType
	{
		#region Public Constructors

		public NodePropertyType()
		{
		}

		public NodePropertyType(Guid id, string name, string displayName)
			: base(id, name, displayName)
		{
		}

		#endregion Public Constructors
	}
}
