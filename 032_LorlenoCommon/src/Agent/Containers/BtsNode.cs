/*
 * Holds one node's data as settable auto-properties with no checks; Guid alone is nullable, and
 * Properties maps Guid keys to string values.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Models;

namespace Lorleno.Common.Agent.Containers
{
    public class BtsNode
    {
        public Guid? Guid { get; set; }

        public Link[] Links { get; set; }

        public DateTime ModificationTime { get; set; }

        public string Name { get; set; }

        public NodeRef NodeRef { get; set; }

        public Dictionary<Guid, string> Properties { get; set; }

        public Guid Status { get; set; }
    }
}
