/*
 * Metadata an agent declares: its event types, node property types, node statuses, node types with
 * dependencies, stat type groups and stat types.
 */
using Lorleno.Common.Models;

namespace Lorleno.Common.Management
{
    public class AgentMetadata
    {
        public EventType[] EventTypes { get; set; }

        public NodePropertyType[] NodePropertyTypes { get; set; }

        public NodeStatus[] NodeStatuses { get; set; }

        public NodeTypeWithDependencies[] NodeTypes { get; set; }

        public StatTypeGroupModel[] StatTypeGroups { get; set; }

        public StatTypeModel[] StatTypes { get; set; }
    }
}
