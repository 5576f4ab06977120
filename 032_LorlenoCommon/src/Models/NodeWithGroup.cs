/*
 * A node with its group id, group name and node type attached.
 */
namespace Lorleno.Common.Models
{
    public class NodeWithGroup : Node
    {
        public NodeWithGroup()
        {
        }

        public NodeWithGroup(Node node, INodeType nodeType, long? groupId, string groupName)
            : base(node)
        {
            // Wraps the given interface in a new NodeType instead of storing it as is.
            NodeType = new NodeType(nodeType);
            // A null group id is stored as 0.
            GroupId = groupId ?? 0;
            GroupName = groupName;
        }

        public long GroupId { get; set; }

        public string GroupName { get; set; }

        public NodeType NodeType { get; set; }
    }
}
