/*
 * A node type metadata entry whose constructors pass id, name and display name to the base.
 */
using System;

namespace Lorleno.Common.Models
{
    public class NodeType : MetadataType, INodeType
    {
        public NodeType()
        {
        }

        public NodeType(INodeType nodeType)
            : this(nodeType.Id, nodeType.Name, nodeType.DisplayName)
        {
        }

        public NodeType(Guid id, string name, string displayName)
            : base(id, name, displayName)
        {
        }
    }
}
