/*
 * A planned notification for a user under a rule, optionally tied to a BizTalk, with its
 * processing state and times.
 */
using System;

namespace Lorleno.Common.Management
{
    public class Notification
    {
        public Guid? BizTalkId { get; set; }

        public long Id { get; set; }

        public bool IsProcessed { get; set; }

        public DateTime PlannedTime { get; set; }

        public DateTime? ProcessedTime { get; set; }

        public long RuleId { get; set; }

        public long UserId { get; set; }
    }
}
