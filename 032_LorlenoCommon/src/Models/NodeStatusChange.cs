/*
 * One node status change: old and new status ids, change time and whether it started.
 */
using System;

namespace Lorleno.Common.Models
{
    public class NodeStatusChange
    {
        public DateTime ChangeTime { get; set; }

        public bool IsStarted { get; set; }

        public Guid NewStatus { get; set; }

        public long NodeId { get; set; }

        public Guid OldStatus { get; set; }
    }
}
