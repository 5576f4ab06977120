/*
 * A node status metadata entry with a status type.
 */
using System;

namespace Lorleno.Common.Models
{
    public class NodeStatus : MetadataType, INodeStatus
    {
        public NodeStatus()
        {
        }

        /// <summary>
        /// Passes the interface's values into the main constructor, which takes the name before the
        /// id.
        /// </summary>
        public NodeStatus(INodeStatus nodeStatus)
            : this(nodeStatus.Name, nodeStatus.Id, nodeStatus.Type, nodeStatus.DisplayName)
        {
        }

        /// <summary>
        /// Reorders to id, name, display name for the base constructor.
        /// </summary>
        public NodeStatus(string name, Guid id, NodeStatusType type, string displayName)
            : base(id, name, displayName)
        {
            Type = type;
        }

        public NodeStatusType Type { get; set; }
    }
}
