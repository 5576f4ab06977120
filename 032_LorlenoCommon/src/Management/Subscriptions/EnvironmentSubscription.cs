/*
 * A company subscription narrowed to one environment id.
 */
using System;

namespace Lorleno.Common.Management.Subscriptions
{
    public class EnvironmentSubscription : CompanySubscription
    {
        public Guid EnvironmentId { get; set; }
    }
}
