/*
 * A feature value held for one environment under a subscription id.
 */
using System;

namespace Lorleno.Common.Management.Subscriptions
{
    public class EnvironmentItem
    {
        public Guid EnvironmentId { get; set; }

        public string Feature { get; set; }

        public long SubscriptionId { get; set; }

        public string Value { get; set; }
    }
}
