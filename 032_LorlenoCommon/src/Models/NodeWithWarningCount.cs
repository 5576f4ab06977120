/*
 * Per-node warning counts with a time, optional end time, stat types text and an optional warning
 * id.
 */
using System;

namespace Lorleno.Common.Models
{
    public class NodeWithWarningCount
    {
        public DateTime? EndTime { get; set; }

        public long NodeId { get; set; }

        public string StatTypes { get; set; }

        public DateTime Time { get; set; }

        public long TotalCount { get; set; }

        public long? WarningId { get; set; }

        public long WarningsCount { get; set; }
    }
}
