/*
 * One stat value at a time for a node, system and stat type id, with every member serialized by
 * data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Lorleno.Common.Models
{
    [DataContract]
    public class StatPoint
    {
        [DataMember]
        public long NodeId { get; set; }

        [DataMember]
        public Guid StatType { get; set; }

        [DataMember]
        public long SystemId { get; set; }

        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public double Value { get; set; }
    }
}
