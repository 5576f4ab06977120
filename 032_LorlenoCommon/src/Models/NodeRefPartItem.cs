/*
 * A node reference part with an item number.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Models
{
    public class NodeRefPartItem : NodeRefPart
    {
        public NodeRefPartItem()
        {
        }

        public NodeRefPartItem(Guid nodeType, string name, string value, int itemNum = 0)
        {
            NodeType = nodeType;
            Name = name;
            Value = value;
            ItemNum = itemNum;
        }

        public int ItemNum { get; set; }

        /// <summary>
        /// Reads and writes ItemNum: the getter widens it to long and the setter casts back to int.
        /// </summary>
        [Obsolete]
        public override long NodeId
        {
            get
            {
                return ItemNum;
            }
            set
            {
                ItemNum = (int)value;
            }
        }

        /// <summary>
        /// Uses the pair's key as Name and its value as Value.
        /// </summary>
        public static NodeRefPartItem FromKeyValuePair(Guid nodeType, KeyValuePair<string, string> pair, int itemNum = 0)
        {
            return new NodeRefPartItem(nodeType, pair.Key, pair.Value, itemNum);
        }
    }
}
