/*
 * A recorded user action with its type and time, an optional user and BizTalk id, and a
 * monitor-user flag.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
    public class UserAction
    {
        public Guid? BizTalkId { get; set; }

        public bool IsMonitorUser { get; set; }

        public DateTime Time { get; set; }

        public UserActionType Type { get; set; }

        public long? UserId { get; set; }
    }
}
