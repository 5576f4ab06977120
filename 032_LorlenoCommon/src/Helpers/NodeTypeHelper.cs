/*
 * Sorts node types into receive ports and send ports by looking up the type's name from its GUID
 * in a metadata provider and checking that name against two fixed name sets.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Helpers
{
    public static class NodeTypeHelper
    {
        /// <summary>
        /// Matching is exact and case-sensitive, because both sets use the default string comparer.
        /// </summary>
        private static readonly HashSet<string> _receivePortTypes = new HashSet<string>
        {
            "lorleno.bts.receive-port",
            "lorleno.bts.receive-send-port",
        };

        private static readonly HashSet<string> _sendPortTypes = new HashSet<string>
        {
            "lorleno.bts.send-port",
            "lorleno.bts.send-receive-port",
            "lorleno.bts.dynamic-send-port",
            "lorleno.bts.dynamic-send-receive-port"
        };

        public static bool IsReceivePort(this IMetadataTypeProvider<INodeType> nodeTypes, Guid type)
        {
            return _receivePortTypes.Contains(nodeTypes.Get(type).Name);
        }

        public static bool IsSendPort(this IMetadataTypeProvider<INodeType> nodeTypes, Guid type)
        {
            return _sendPortTypes.Contains(nodeTypes.Get(type).Name);
        }
    }
}
