/*
 * Holds the data for an email about an agent, adding its server, comment, durations and
 * disconnection details to the shared email fields.
 */
using System;
using Lorleno.Common.Models;

namespace Lorleno.Common.Mailing
{
    public class AgentNotificationModel : EmailModel
    {
        public NodeComment Comment { get; set; }

        public TimeSpan Duration { get; set; }

        public DateTime? LastDisconnection { get; set; }

        public TimeSpan? LastDisconnectionDuration { get; set; }

        public NodeWithGroup Server { get; set; }

        public DateTime Time { get; set; }
    }
}
