/*
 * Tests whether a node status has the Stopped type.
 */
using System;

namespace Lorleno.Common.Helpers
{
    public static class NodeStatusExtensions
    {
        public static bool IsStopped(this INodeStatus status)
        {
            return status.Type == NodeStatusType.Stopped;
        }
    }
}
