/*
 * A typed link from one node to another, with creation and modification times.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
    public class TopologyLink
    {
        public TopologyLink()
        {
        }

        /// <summary>
        /// Copies all six fields; a null link throws NullReferenceException.
        /// </summary>
        public TopologyLink(TopologyLink link)
            : this()
        {
            Id = link.Id;
            FromNodeId = link.FromNodeId;
            ToNodeId = link.ToNodeId;
            Type = link.Type;
            CreationTime = link.CreationTime;
            ModificationTime = link.ModificationTime;
        }

        public long Id { get; set; }

        public long FromNodeId { get; set; }

        public long ToNodeId { get; set; }

        public NodeLinkType Type { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime ModificationTime { get; set; }
    }
}
