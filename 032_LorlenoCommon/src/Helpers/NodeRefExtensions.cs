/*
 * Reads node reference parts: pulls an optional GUID stored under the "bts-guid" key, and turns
 * each part into a NodeRefPartItem tagged with the node type and an item number.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Models;

namespace Lorleno.Common.Helpers
{
    public static class NodeRefExtensions
    {
        public static Guid? GetBtsGuid(this NodeRef nodeRef)
        {
            Guid guid;
            var guidValue = nodeRef.Parts.GetValueOrDefault("bts-guid", null);
            // A missing key and text that does not parse as a GUID both give null instead of
            // throwing.
            return guidValue != null && Guid.TryParse(guidValue, out guid) ? guid : (Guid?)null;
        }

        public static NodeRefPartItem[] ToParts(this NodeRef nodeRef)
        {
            return nodeRef.Parts.SelectArray(p => NodeRefPartItem.FromKeyValuePair(nodeRef.NodeType, p, 0));
        }

        public static NodeRefPartItem[] ToParts(this NodeRef nodeRef, int itemNum)
        {
            return nodeRef.Parts.SelectArray(p => NodeRefPartItem.FromKeyValuePair(nodeRef.NodeType, p, itemNum));
        }
    }
}
